/*
 * Writes a yearly declaration text file of quoted "code,'value'" lines from the payroll tables,
 * and can first replace those tables with rows read from an XML file. The file button runs
 * import_xml, which empties nine tables and refills them inside one transaction, sets catalog to
 * "bd_paye" and updates soc, so a later export reads the imported data. The validate button runs
 * ecrire_fichier_dads, which calls charger_tables to fill the form's DataTables and the two period
 * fields, then writes a sender block, a company block, one block per employee who has payslips in
 * the year, company totals and a closing line count. The normaliser_ helpers shape names, dates
 * and amounts for the file, and calcul_effectif_cgss supplies the headcount written in the totals
 * block.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using BraleZo.BD;
using BraleZo.RecupErreur;

namespace BraleZo.ComptaPaye.PAYE
{
    public partial class Form_N4DS : Form
    {
        /// <summary>
        /// Constructeur de la <see cref="Form_N4DS"/>
        /// </summary>
        public Form_N4DS()
        {
            // InitializeComponent must run first so the editor and combo box exist before they are
            // set. Field initializers such as annee = 2016 have already run before this body, so
            // the editor shows 2016 instead of the designer's 2010.
            InitializeComponent();
            // Display only: charger_tables and ecrire_fichier_dads read the field annee, not this
            // editor, so changing the editor does not change the year queried or written.
            annee_ultraNumericEditor1.Value = annee;
            // Index 1 selects the second item, "02 : commerce"; the export keeps the first two
            // characters of whatever item is selected as secteur_choisi, so "02" is written unless
            // the user picks another entry.
            secteur_comboBox1.SelectedIndex = 1;
        }

        /// <summary>
        /// Annee des revenus à ressortir
        /// </summary>
        private int annee = 2016;

        /// <summary>
        /// table contenant les sociétés
        /// </summary>
        DataTable dt_soc = new DataTable();

        /// <summary>
        /// Tableau des salariés
        /// </summary>
        DataTable dt_salaries = new DataTable();

        /// <summary>
        /// Tableau des cotisations des salariés
        /// </summary>
        DataTable dt_cotisations = new DataTable();

        /// <summary>
        /// Tableau des éléments de paye
        /// </summary>
        DataTable dt_elements = new DataTable();

        /// <summary>
        /// Tableau des infos variables de paye
        /// </summary>
        DataTable dt_infos_paye = new DataTable();

        /// <summary>
        /// Tableau de l'emploi des salariés
        /// </summary>
        DataTable dt_emploi = new DataTable();

        /// <summary>
        /// La date de debut valide de la periode à ressortir
        /// </summary>
        private DateTime debut_periode;

        /// <summary>
        /// La date de fin valide de la periode à ressortir
        /// </summary>
        private DateTime fin_periode;

        /// <summary>
        /// date du dernier vendredi pour le handicap
        /// </summary>
        private DateTime dernier_vendredi = Convert.ToDateTime("30/12/2016");

        /// <summary>
        /// Nom du fichier à créer
        /// </summary>
        string FILE_DADS = "TDSNORME.D";

        /// <summary>
        /// catalogue de la BD
        /// </summary>
        string catalog = Class_var.Get_catalog();

        /// <summary>
        /// nom de la société
        /// </summary>
        string soc = Class_societe._nom_courant;

        /// <summary>
        /// pour savoir si la base de données est une base BRALEZO
        /// </summary>
        bool bralezo = false;

        /// <summary>
        /// Données lues dans le fichier XML importé
        /// </summary>
        private DataSet ds = new DataSet();

        /// <summary>
        /// Tableau des retraites complémentaires des salariés
        /// </summary>
        DataTable dt_retr_sup = new DataTable();

        /// <summary>
        /// Tableau des cotisations de retraite complémentaire
        /// </summary>
        DataTable dt_cot_retr_sup = new DataTable();

        /// <summary>
        /// Tableau des comptes pénibilité de l'année
        /// </summary>
        DataTable dt_penibilite = new DataTable();

        /// <summary>
        /// Affichage d'un fichier XML pour remplissage des tables
        /// </summary>
        private void import_xml()
        {
            // The outer try logs any failure not handled inside, such as a dialog error or ReadXml
            // rejecting a malformed file, through ClassErreur.Erreur, so nothing propagates to the
            // button handler.
            try
            {
                // Clearing FileName stops the dialog from proposing the designer's placeholder
                // "openFileDialog1" as the file to open.
                openFileDialog1.FileName = "";
                // If the user cancels, nothing happens: the database, catalog, soc and the label
                // keep their current values.
                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string file = (openFileDialog1.FileName);
                    // The path is checked again before reading; a missing file only shows a
                    // message box and leaves the database untouched.
                    if (File.Exists(file))
                    {
                        // A fresh DataSet is created on each import so tables from a previous file
                        // do not merge with this one. When the XML carries no inline schema,
                        // ReadXml infers every column as a string and the database provider
                        // converts the values on insert.
                        ds = new DataSet();
                        ds.ReadXml(file);
                        // From here on the form queries "bd_paye" instead of the catalog from
                        // Class_var, for charger_tables and calcul_effectif_cgss too, and this
                        // stays true even if the import below fails.
                        catalog = "bd_paye";
                        // puis on va mettre a jour les données avec le dataset


                        ClassBD Bd = new ClassBD(Class_var.Get_bd_type(), catalog, Class_var.Get_serveur(), Class_var.Get_instance());
                        // Two catch blocks split failures: a DbException is rolled back, any other
                        // exception is only logged; in every case the finally block closes the
                        // connection.
                        try
                        {
                            // The connection is opened by hand because BeginTransaction needs an
                            // open connection; the later Fill calls in charger_tables use their
                            // own ClassBD instance.
                            Bd.Cmd.Connection.Open();
                            // on demarre une transaction
                            Bd.Trans = Bd.Cmd.Connection.BeginTransaction();
                            // Each ExecuteNonQuery below runs inside this transaction only because
                            // the command carries it; providers such as SqlClient refuse to run a
                            // command without its transaction while the connection has one
                            // pending.
                            Bd.Cmd.Transaction = Bd.Trans;
                            // on commence par effacer toutes les données 
                            /***********  suppression *********************/
                            Bd.Cmd.CommandText = "delete from elem_paye";
                            // Rows that point at other rows go first: the joins in charger_tables
                            // link elem_paye and cotisation_sal to paye, and salarie to personne,
                            // so children are emptied before their parents. None of the nine
                            // deletes has a WHERE clause, so every row of each table goes,
                            // whichever company it belongs to.
                            Bd.Cmd.ExecuteNonQuery();
                            Bd.Cmd.CommandText = "delete from cotisation_sal";
                            Bd.Cmd.ExecuteNonQuery();
                            Bd.Cmd.CommandText = "delete from paye";
                            Bd.Cmd.ExecuteNonQuery();
                            Bd.Cmd.CommandText = "delete from emploi";
                            Bd.Cmd.ExecuteNonQuery();
                            Bd.Cmd.CommandText = "delete from salarie";
                            Bd.Cmd.ExecuteNonQuery();
                            Bd.Cmd.CommandText = "delete from personne";
                            Bd.Cmd.ExecuteNonQuery();
                            Bd.Cmd.CommandText = "delete from taux_cotisation";
                            Bd.Cmd.ExecuteNonQuery();
                            Bd.Cmd.CommandText = "delete from infos_paye";
                            Bd.Cmd.ExecuteNonQuery();
                            // societe is emptied last and refilled first below, so the insert
                            // order is the reverse of the delete order.
                            Bd.Cmd.CommandText = "delete from societe";
                            Bd.Cmd.ExecuteNonQuery();

                            // soc
                            // on crée une insertion pour chaque table 
                            /*********** societe *********************************/
                            Bd.Cmd.CommandText = "insert into societe " +
                            " ( soc_id," +
                            "soc_nom_courant," +
                            "soc_adresse1," +
                            "soc_adresse2," +
                            "soc_cpost," +
                            "soc_bdis," +
                            "soc_tel," +
                            "soc_gsm," +
                            "soc_fax," +
                            "soc_email," +
                            "soc_raison_sociale," +
                            "soc_forme_juridique," +
                            "soc_capital," +
                            "soc_siret," +
                            "soc_registre_com," +
                            "soc_gerant," +
                            "soc_gerant_mandataire," +
                            "soc_date_creation," +
                            "soc_code_courant," +
                            "soc_code_suivant," +
                            "soc_opt," +
                            "soc_tentatives," +
                            "soc_prorata_tva," +
                            "soc_verrou," +
                            "soc_date_situation," +
                            "soc_type_societe," +
                            "soc_petrolier)" +
                            " values ( @soc_id," +
                            "@soc_nom_courant," +
                            "@soc_adresse1," +
                            "@soc_adresse2," +
                            "@soc_cpost," +
                            "@soc_bdis," +
                            "@soc_tel," +
                            "@soc_gsm," +
                            "@soc_fax," +
                            "@soc_email," +
                            "@soc_raison_sociale," +
                            "@soc_forme_juridique," +
                            "@soc_capital," +
                            "@soc_siret," +
                            "@soc_registre_com," +
                            "@soc_gerant," +
                            "@soc_gerant_mandataire," +
                            "@soc_date_creation," +
                            "@soc_code_courant," +
                            "@soc_code_suivant," +
                            "@soc_opt," +
                            "@soc_tentatives," +
                            "@soc_prorata_tva," +
                            "@soc_verrou," +
                            "@soc_date_situation," +
                            "@soc_type_societe," +
                            "@soc_petrolier) ";
                            // Each parameter is declared once with DBNull and its Value is
                            // overwritten for every row, so the same command object serves the
                            // whole table. Parameters declared for earlier tables stay in the
                            // collection as later statements are set up; only the names in the
                            // current CommandText are used by the SQL.
                            Bd.AjouterParam("@soc_id", DBNull.Value);
                            Bd.AjouterParam("@soc_nom_courant", DBNull.Value);
                            Bd.AjouterParam("@soc_adresse1", DBNull.Value);
                            Bd.AjouterParam("@soc_adresse2", DBNull.Value);
                            Bd.AjouterParam("@soc_cpost", DBNull.Value);
                            Bd.AjouterParam("@soc_bdis", DBNull.Value);
                            Bd.AjouterParam("@soc_tel", DBNull.Value);
                            Bd.AjouterParam("@soc_gsm", DBNull.Value);
                            Bd.AjouterParam("@soc_fax", DBNull.Value);
                            Bd.AjouterParam("@soc_email", DBNull.Value);
                            Bd.AjouterParam("@soc_raison_sociale", DBNull.Value);
                            Bd.AjouterParam("@soc_forme_juridique", DBNull.Value);
                            Bd.AjouterParam("@soc_capital", DBNull.Value);
                            Bd.AjouterParam("@soc_siret", DBNull.Value);
                            Bd.AjouterParam("@soc_registre_com", DBNull.Value);
                            Bd.AjouterParam("@soc_gerant", DBNull.Value);
                            Bd.AjouterParam("@soc_gerant_mandataire", DBNull.Value);
                            Bd.AjouterParam("@soc_date_creation", DBNull.Value);
                            Bd.AjouterParam("@soc_code_courant", DBNull.Value);
                            Bd.AjouterParam("@soc_code_suivant", DBNull.Value);
                            Bd.AjouterParam("@soc_opt", DBNull.Value);
                            Bd.AjouterParam("@soc_tentatives", DBNull.Value);
                            Bd.AjouterParam("@soc_prorata_tva", DBNull.Value);
                            Bd.AjouterParam("@soc_verrou", DBNull.Value);
                            Bd.AjouterParam("@soc_date_situation", DBNull.Value);
                            Bd.AjouterParam("@soc_type_societe", DBNull.Value);
                            Bd.AjouterParam("@soc_petrolier", DBNull.Value);
                            // If the file has no "societe" table, Tables returns null and the
                            // foreach throws a NullReferenceException, which the generic catch
                            // logs; a table lacking one of the named columns throws an
                            // ArgumentException from the row indexer instead.
                            foreach (DataRow Dr in ds.Tables["societe"].Rows)
                            {
                                Bd.Cmd.Parameters["@soc_id"].Value = Dr["soc_id"];
                                Bd.Cmd.Parameters["@soc_nom_courant"].Value = Dr["soc_nom_courant"];
                                // soc ends up holding the name of the last societe row read;
                                // ecrire_fichier_dads uses it to build the default save name
                                // "dadsu <soc>.D".
                                soc = Dr["soc_nom_courant"].ToString();
                                Bd.Cmd.Parameters["@soc_adresse1"].Value = Dr["soc_adresse1"];
                                Bd.Cmd.Parameters["@soc_adresse2"].Value = Dr["soc_adresse2"];
                                Bd.Cmd.Parameters["@soc_cpost"].Value = Dr["soc_cpost"];
                                Bd.Cmd.Parameters["@soc_bdis"].Value = Dr["soc_bdis"];
                                Bd.Cmd.Parameters["@soc_tel"].Value = Dr["soc_tel"];
                                Bd.Cmd.Parameters["@soc_gsm"].Value = Dr["soc_gsm"];
                                Bd.Cmd.Parameters["@soc_fax"].Value = Dr["soc_fax"];
                                Bd.Cmd.Parameters["@soc_email"].Value = Dr["soc_email"];
                                Bd.Cmd.Parameters["@soc_raison_sociale"].Value = Dr["soc_raison_sociale"];
                                Bd.Cmd.Parameters["@soc_forme_juridique"].Value = Dr["soc_forme_juridique"];
                                Bd.Cmd.Parameters["@soc_capital"].Value = Dr["soc_capital"];
                                Bd.Cmd.Parameters["@soc_siret"].Value = Dr["soc_siret"];
                                Bd.Cmd.Parameters["@soc_registre_com"].Value = Dr["soc_registre_com"];
                                Bd.Cmd.Parameters["@soc_gerant"].Value = Dr["soc_gerant"];
                                Bd.Cmd.Parameters["@soc_gerant_mandataire"].Value = Dr["soc_gerant_mandataire"];
                                Bd.Cmd.Parameters["@soc_date_creation"].Value = Dr["soc_date_creation"];
                                Bd.Cmd.Parameters["@soc_code_courant"].Value = Dr["soc_code_courant"];
                                Bd.Cmd.Parameters["@soc_code_suivant"].Value = Dr["soc_code_suivant"];
                                Bd.Cmd.Parameters["@soc_opt"].Value = Dr["soc_opt"];
                                Bd.Cmd.Parameters["@soc_tentatives"].Value = Dr["soc_tentatives"];
                                Bd.Cmd.Parameters["@soc_prorata_tva"].Value = Dr["soc_prorata_tva"];
                                Bd.Cmd.Parameters["@soc_verrou"].Value = Dr["soc_verrou"];
                                Bd.Cmd.Parameters["@soc_date_situation"].Value = Dr["soc_date_situation"];
                                Bd.Cmd.Parameters["@soc_type_societe"].Value = Dr["soc_type_societe"];
                                Bd.Cmd.Parameters["@soc_petrolier"].Value = Dr["soc_petrolier"];

                                // One insert per XML row. A row the database rejects, for example
                                // one breaking a key, raises a DbException, and the rollback
                                // restores all nine tables, deleted rows included.
                                Bd.Cmd.ExecuteNonQuery();
                            }
                            // infos
                            /*********** infos_paye *********************************/
                            Bd.Cmd.CommandText = "insert into infos_paye " +
                            " ( ip_code_ape," +
                            "ip_ursaaf," +
                            "ip_num_ursaaf," +
                            "ip_assedic," +
                            "ip_convention," +
                            "ip_periode_anciennete," +
                            "ip_pourc_anciennete," +
                            "ip_code_org_retraite_emp," +
                            "ip_num_rattach_retraite_emp," +
                            "ip_code_org_retraite_cad," +
                            "ip_num_rattach_retraite_cad," +
                            "ip_code_capimmec_cad," +
                            "ip_num_capimmec_cad," +
                            "ip_secteur_at," +
                            "ip_risque_at," +
                            "ip_plus_19," +
                            "ip_lodeom," +
                            "ip_org_formation," +
                            "ip_gmp_mensuel," +
                            "ip_idcc," +
                            "ip_affiche_coeff," +
                            "ip_affiche_contrat," +
                            "ip_affiche_emploi," +
                            "ip_affiche_categorie," +
                            "ip_compte_tiket_resto," +
                            "ip_renfort_lodeom" +
                            ")" +
                            " values (" +
                            "@ip_code_ape,@ip_ursaaf,@ip_num_ursaaf,@ip_assedic,@ip_convention,@ip_periode_anciennete," +
                            "@ip_pourc_anciennete," +
                            "@ip_code_org_retraite_emp,@ip_num_rattach_retraite_emp,@ip_code_org_retraite_cad,@ip_num_rattach_retraite_cad," +
                            "@ip_code_capimmec_cad,@ip_num_capimmec_cad,@ip_secteur_at,@ip_risque_at," +
                            "@ip_plus_19,@ip_lodeom,@ip_org_formation,@ip_gmp_mensuel,@ip_idcc,@ip_affiche_coeff,@ip_affiche_contrat," +
                            "@ip_affiche_emploi,@ip_affiche_categorie,@ip_compte_tiket_resto,@ip_renfort_lodeom " +
                            ")";
                            Bd.AjouterParam("@ip_code_ape", DBNull.Value);
                            Bd.AjouterParam("@ip_ursaaf", DBNull.Value);
                            Bd.AjouterParam("@ip_num_ursaaf", DBNull.Value);
                            Bd.AjouterParam("@ip_assedic", DBNull.Value);
                            Bd.AjouterParam("@ip_convention", DBNull.Value);
                            Bd.AjouterParam("@ip_periode_anciennete", DBNull.Value);
                            Bd.AjouterParam("@ip_pourc_anciennete", DBNull.Value);
                            Bd.AjouterParam("@ip_code_org_retraite_emp", DBNull.Value);
                            Bd.AjouterParam("@ip_num_rattach_retraite_emp", DBNull.Value);
                            Bd.AjouterParam("@ip_code_org_retraite_cad", DBNull.Value);
                            Bd.AjouterParam("@ip_num_rattach_retraite_cad", DBNull.Value);
                            Bd.AjouterParam("@ip_code_capimmec_cad", DBNull.Value);
                            Bd.AjouterParam("@ip_num_capimmec_cad", DBNull.Value);
                            Bd.AjouterParam("@ip_secteur_at", DBNull.Value);
                            Bd.AjouterParam("@ip_risque_at", DBNull.Value);
                            Bd.AjouterParam("@ip_plus_19", DBNull.Value);
                            Bd.AjouterParam("@ip_lodeom", DBNull.Value);
                            Bd.AjouterParam("@ip_org_formation", DBNull.Value);
                            Bd.AjouterParam("@ip_gmp_mensuel", DBNull.Value);
                            Bd.AjouterParam("@ip_idcc", DBNull.Value);
                            Bd.AjouterParam("@ip_affiche_coeff", DBNull.Value);
                            Bd.AjouterParam("@ip_affiche_contrat", DBNull.Value);
                            Bd.AjouterParam("@ip_affiche_emploi", DBNull.Value);
                            Bd.AjouterParam("@ip_affiche_categorie", DBNull.Value);
                            Bd.AjouterParam("@ip_compte_tiket_resto", DBNull.Value);
                            Bd.AjouterParam("@ip_renfort_lodeom", DBNull.Value);

                            // Copied unchanged from the file; the export later reads only the
                            // first row of infos_paye for the accident sector, risk code, APE code
                            // and retirement numbers.
                            foreach (DataRow Dr in ds.Tables["infos_paye"].Rows)
                            {
                                Bd.Cmd.Parameters["@ip_code_ape"].Value = Dr["ip_code_ape"];
                                Bd.Cmd.Parameters["@ip_ursaaf"].Value = Dr["ip_ursaaf"];
                                Bd.Cmd.Parameters["@ip_num_ursaaf"].Value = Dr["ip_num_ursaaf"];
                                Bd.Cmd.Parameters["@ip_assedic"].Value = Dr["ip_assedic"];
                                Bd.Cmd.Parameters["@ip_convention"].Value = Dr["ip_convention"];
                                Bd.Cmd.Parameters["@ip_periode_anciennete"].Value = Dr["ip_periode_anciennete"];
                                Bd.Cmd.Parameters["@ip_pourc_anciennete"].Value = Dr["ip_pourc_anciennete"];
                                Bd.Cmd.Parameters["@ip_code_org_retraite_emp"].Value = Dr["ip_code_org_retraite_emp"];
                                Bd.Cmd.Parameters["@ip_num_rattach_retraite_emp"].Value = Dr["ip_num_rattach_retraite_emp"];
                                Bd.Cmd.Parameters["@ip_code_org_retraite_cad"].Value = Dr["ip_code_org_retraite_cad"];
                                Bd.Cmd.Parameters["@ip_num_rattach_retraite_cad"].Value = Dr["ip_num_rattach_retraite_cad"];
                                Bd.Cmd.Parameters["@ip_code_capimmec_cad"].Value = Dr["ip_code_capimmec_cad"];
                                Bd.Cmd.Parameters["@ip_num_capimmec_cad"].Value = Dr["ip_num_capimmec_cad"];
                                Bd.Cmd.Parameters["@ip_secteur_at"].Value = Dr["ip_secteur_at"];
                                Bd.Cmd.Parameters["@ip_risque_at"].Value = Dr["ip_risque_at"];
                                Bd.Cmd.Parameters["@ip_plus_19"].Value = Dr["ip_plus_19"];
                                Bd.Cmd.Parameters["@ip_lodeom"].Value = Dr["ip_lodeom"];
                                Bd.Cmd.Parameters["@ip_org_formation"].Value = Dr["ip_org_formation"];
                                Bd.Cmd.Parameters["@ip_gmp_mensuel"].Value = Dr["ip_gmp_mensuel"];
                                Bd.Cmd.Parameters["@ip_idcc"].Value = Dr["ip_idcc"];
                                Bd.Cmd.Parameters["@ip_affiche_coeff"].Value = Dr["ip_affiche_coeff"];
                                Bd.Cmd.Parameters["@ip_affiche_contrat"].Value = Dr["ip_affiche_contrat"];
                                Bd.Cmd.Parameters["@ip_affiche_emploi"].Value = Dr["ip_affiche_emploi"];
                                Bd.Cmd.Parameters["@ip_affiche_categorie"].Value = Dr["ip_affiche_categorie"];
                                Bd.Cmd.Parameters["@ip_compte_tiket_resto"].Value = Dr["ip_compte_tiket_resto"];
                                Bd.Cmd.Parameters["@ip_renfort_lodeom"].Value = Dr["ip_renfort_lodeom"];


                                Bd.Cmd.ExecuteNonQuery();
                            }

                            /*********** taux_cotisation *********************************/
                            Bd.Cmd.CommandText = "insert into taux_cotisation " +
                            " (tc_debut_periode," +
                            "tc_util," +
                            "tc_date_modif," +
                            "tc_smic_mensuel," +
                            "tc_smic_horaire," +
                            "tc_tranche_A," +
                            "tc_tranche_B," +
                            "tc_tranche_C," +
                            "tc_tranche_1," +
                            "tc_tranche_2," +
                            "tc_maladie_po," +
                            "tc_maladie_pp," +
                            "tc_vieillesse_po_plaf," +
                            "tc_vieillesse_pp_plaf," +
                            "tc_vieillesse_po_deplaf," +
                            "tc_vieillesse_pp_deplaf," +
                            "tc_alloc_fam_pp," +
                            "tc_at_pp," +
                            "tc_contrib_sol_pp," +
                            "tc_fnal_pp_plaf," +
                            "tc_fnal_pp_deplaf," +
                            "tc_transport_pp," +
                            "tc_taux_base_csg," +
                            "tc_csg_ded_impo_po," +
                            "tc_csg_non_ded_impo_po," +
                            "tc_crds_po," +
                            "tc_prevoyance_pp," +
                            "tc_ags_pp," +
                            "tc_ass_chomage_po," +
                            "tc_ass_chomage_pp," +
                            "tc_arcco_non_cadre_1_po," +
                            "tc_arcco_non_cadre_1_pp," +
                            "tc_arcco_non_cadre_2_po," +
                            "tc_arcco_non_cadre_2_pp," +
                            "tc_arcco_cadre_A_po," +
                            "tc_arcco_cadre_A_pp," +
                            "tc_agirc_cadre_B_po," +
                            "tc_agirc_cadre_B_pp," +
                            "tc_agirc_cadre_C_po," +
                            "tc_agirc_cadre_C_pp," +
                            "tc_cet_cadre_ABC_po," +
                            "tc_cet_cadre_ABC_pp," +
                            "tc_agff_A_po," +
                            "tc_agff_A_pp," +
                            "tc_agff_non_cadre_2_po," +
                            "tc_agff_non_cadre_2_pp," +
                            "tc_agff_cadre_B_po," +
                            "tc_agff_cadre_B_pp," +
                            "tc_prevoyance_cadre_A_pp," +
                            "tc_apec_B_po," +
                            "tc_apec_B_pp," +
                            "tc_forf_apec_an_cadre_po," +
                            "tc_forf_apec_an_cadre_pp," +
                            "tc_forf_gmp_mens_cadre_po," +
                            "tc_forf_gmp_mens_cadre_pp," +
                            "tc_plafond_gmp_mens, " +
                            "tc_taxe_apprentissage," +
                            "tc_contribution_dvlpt_apprent," +
                            "tc_participation_formation_0," +
                            "tc_participation_formation_10," +
                            "tc_participation_formation_20," +
                            "tc_participation_formation_cdd," +
                            "tc_participation_construction_20," +
                            "tc_taxe_salaire" +
                            ",tc_forfait_social " +
                            " ,tc_forfait_social_bis " +
                            " ) values (" +
                            "@tc_debut_periode," +
                            "@tc_util," +
                            "@tc_date_modif," +
                            "@tc_smic_mensuel,@tc_smic_horaire," +
                            "@tc_tranche_A,@tc_tranche_B,@tc_tranche_C,@tc_tranche_1,@tc_tranche_2,@tc_maladie_po,@tc_maladie_pp," +
                            "@tc_vieillesse_po_plaf,@tc_vieillesse_pp_plaf,@tc_vieillesse_po_deplaf,@tc_vieillesse_pp_deplaf," +
                            "@tc_alloc_fam_pp,@tc_at_pp,@tc_contrib_sol_pp,@tc_fnal_pp_plaf,@tc_fnal_pp_deplaf,@tc_transport_pp," +
                            "@tc_taux_base_csg,@tc_csg_ded_impo_po,@tc_csg_non_ded_impo_po,@tc_crds_po,@tc_prevoyance_pp,@tc_ags_pp," +
                            "@tc_ass_chomage_po,@tc_ass_chomage_pp,@tc_arcco_non_cadre_1_po,@tc_arcco_non_cadre_1_pp,@tc_arcco_non_cadre_2_po,@tc_arcco_non_cadre_2_pp," +
                            "@tc_arcco_cadre_A_po,@tc_arcco_cadre_A_pp,@tc_agirc_cadre_B_po,@tc_agirc_cadre_B_pp,@tc_agirc_cadre_C_po,@tc_agirc_cadre_C_pp," +
                            "@tc_cet_cadre_ABC_po,@tc_cet_cadre_ABC_pp,@tc_agff_A_po,@tc_agff_A_pp,@tc_agff_non_cadre_2_po," +
                            "@tc_agff_non_cadre_2_pp,@tc_agff_cadre_B_po,@tc_agff_cadre_B_pp,@tc_prevoyance_cadre_A_pp,@tc_apec_B_po," +
                            "@tc_apec_B_pp,@tc_forf_apec_an_cadre_po,@tc_forf_apec_an_cadre_pp,@tc_forf_gmp_mens_cadre_po," +
                            "@tc_forf_gmp_mens_cadre_pp,@tc_plafond_gmp_mens, " +
                            "@tc_taxe_apprentissage,@tc_contribution_dvlpt_apprent,@tc_participation_formation_0," +
                            "@tc_participation_formation_10,@tc_participation_formation_20,@tc_participation_formation_cdd," +
                            "@tc_participation_construction_20,@tc_taxe_salaire,@tc_forfait_social " +
                            " , @tc_forfait_social_bis " +
                            " )";

                            Bd.AjouterParam("@tc_debut_periode", DBNull.Value);
                            Bd.AjouterParam("@tc_util", DBNull.Value);
                            Bd.AjouterParam("@tc_date_modif", DBNull.Value);
                            Bd.AjouterParam("@tc_smic_mensuel", DBNull.Value);
                            Bd.AjouterParam("@tc_smic_horaire", DBNull.Value);
                            Bd.AjouterParam("@tc_tranche_A", DBNull.Value);
                            Bd.AjouterParam("@tc_tranche_B", DBNull.Value);
                            Bd.AjouterParam("@tc_tranche_C", DBNull.Value);
                            Bd.AjouterParam("@tc_tranche_1", DBNull.Value);
                            Bd.AjouterParam("@tc_tranche_2", DBNull.Value);
                            Bd.AjouterParam("@tc_maladie_po", DBNull.Value);
                            Bd.AjouterParam("@tc_maladie_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_vieillesse_po_plaf", DBNull.Value);
                            Bd.AjouterParam("@tc_vieillesse_pp_plaf", DBNull.Value);
                            Bd.AjouterParam("@tc_vieillesse_po_deplaf", DBNull.Value);
                            Bd.AjouterParam("@tc_vieillesse_pp_deplaf", DBNull.Value);
                            Bd.AjouterParam("@tc_alloc_fam_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_at_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_contrib_sol_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_fnal_pp_plaf", DBNull.Value);
                            Bd.AjouterParam("@tc_fnal_pp_deplaf", DBNull.Value);
                            Bd.AjouterParam("@tc_transport_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_taux_base_csg", DBNull.Value);
                            Bd.AjouterParam("@tc_csg_ded_impo_po", DBNull.Value);
                            Bd.AjouterParam("@tc_csg_non_ded_impo_po", DBNull.Value);
                            Bd.AjouterParam("@tc_crds_po", DBNull.Value);
                            Bd.AjouterParam("@tc_prevoyance_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_ags_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_ass_chomage_po", DBNull.Value);
                            Bd.AjouterParam("@tc_ass_chomage_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_arcco_non_cadre_1_po", DBNull.Value);
                            Bd.AjouterParam("@tc_arcco_non_cadre_1_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_arcco_non_cadre_2_po", DBNull.Value);
                            Bd.AjouterParam("@tc_arcco_non_cadre_2_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_arcco_cadre_A_po", DBNull.Value);
                            Bd.AjouterParam("@tc_arcco_cadre_A_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_agirc_cadre_B_po", DBNull.Value);
                            Bd.AjouterParam("@tc_agirc_cadre_B_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_agirc_cadre_C_po", DBNull.Value);
                            Bd.AjouterParam("@tc_agirc_cadre_C_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_cet_cadre_ABC_po", DBNull.Value);
                            Bd.AjouterParam("@tc_cet_cadre_ABC_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_agff_A_po", DBNull.Value);
                            Bd.AjouterParam("@tc_agff_A_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_agff_non_cadre_2_po", DBNull.Value);
                            Bd.AjouterParam("@tc_agff_non_cadre_2_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_agff_cadre_B_po", DBNull.Value);
                            Bd.AjouterParam("@tc_agff_cadre_B_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_prevoyance_cadre_A_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_apec_B_po", DBNull.Value);
                            Bd.AjouterParam("@tc_apec_B_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_forf_apec_an_cadre_po", DBNull.Value);
                            Bd.AjouterParam("@tc_forf_apec_an_cadre_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_forf_gmp_mens_cadre_po", DBNull.Value);
                            Bd.AjouterParam("@tc_forf_gmp_mens_cadre_pp", DBNull.Value);
                            Bd.AjouterParam("@tc_plafond_gmp_mens", DBNull.Value);
                            Bd.AjouterParam("@tc_taxe_apprentissage", DBNull.Value);
                            Bd.AjouterParam("@tc_contribution_dvlpt_apprent", DBNull.Value);
                            Bd.AjouterParam("@tc_participation_formation_0", DBNull.Value);
                            Bd.AjouterParam("@tc_participation_formation_10", DBNull.Value);
                            Bd.AjouterParam("@tc_participation_formation_20", DBNull.Value);
                            Bd.AjouterParam("@tc_participation_formation_cdd", DBNull.Value);
                            Bd.AjouterParam("@tc_participation_construction_20", DBNull.Value);
                            Bd.AjouterParam("@tc_taxe_salaire", DBNull.Value);
                            Bd.AjouterParam("@tc_forfait_social", DBNull.Value);
                            Bd.AjouterParam("@tc_forfait_social_bis", DBNull.Value);
                            // Rate rows are copied column for column except tc_util, which is set
                            // in the loop instead of read from the file.
                            foreach (DataRow Dr in ds.Tables["taux_cotisation"].Rows)
                            {
                                Bd.Cmd.Parameters["@tc_debut_periode"].Value = Dr["tc_debut_periode"];
                                // Every imported rate row gets tc_util = 0, whatever the XML holds
                                // for that column.
                                Bd.Cmd.Parameters["@tc_util"].Value = 0;
                                Bd.Cmd.Parameters["@tc_date_modif"].Value = Dr["tc_date_modif"];
                                Bd.Cmd.Parameters["@tc_smic_mensuel"].Value = Dr["tc_smic_mensuel"];
                                Bd.Cmd.Parameters["@tc_smic_horaire"].Value = Dr["tc_smic_horaire"];
                                Bd.Cmd.Parameters["@tc_tranche_A"].Value = Dr["tc_tranche_A"];
                                Bd.Cmd.Parameters["@tc_tranche_B"].Value = Dr["tc_tranche_B"];
                                Bd.Cmd.Parameters["@tc_tranche_C"].Value = Dr["tc_tranche_C"];
                                Bd.Cmd.Parameters["@tc_tranche_1"].Value = Dr["tc_tranche_1"];
                                Bd.Cmd.Parameters["@tc_tranche_2"].Value = Dr["tc_tranche_2"];
                                Bd.Cmd.Parameters["@tc_maladie_po"].Value = Dr["tc_maladie_po"];
                                Bd.Cmd.Parameters["@tc_maladie_pp"].Value = Dr["tc_maladie_pp"];
                                Bd.Cmd.Parameters["@tc_vieillesse_po_plaf"].Value = Dr["tc_vieillesse_po_plaf"];
                                Bd.Cmd.Parameters["@tc_vieillesse_pp_plaf"].Value = Dr["tc_vieillesse_pp_plaf"];
                                Bd.Cmd.Parameters["@tc_vieillesse_po_deplaf"].Value = Dr["tc_vieillesse_po_deplaf"];
                                Bd.Cmd.Parameters["@tc_vieillesse_pp_deplaf"].Value = Dr["tc_vieillesse_pp_deplaf"];
                                Bd.Cmd.Parameters["@tc_alloc_fam_pp"].Value = Dr["tc_alloc_fam_pp"];
                                Bd.Cmd.Parameters["@tc_at_pp"].Value = Dr["tc_at_pp"];
                                Bd.Cmd.Parameters["@tc_contrib_sol_pp"].Value = Dr["tc_contrib_sol_pp"];
                                Bd.Cmd.Parameters["@tc_fnal_pp_plaf"].Value = Dr["tc_fnal_pp_plaf"];
                                Bd.Cmd.Parameters["@tc_fnal_pp_deplaf"].Value = Dr["tc_fnal_pp_deplaf"];
                                Bd.Cmd.Parameters["@tc_transport_pp"].Value = Dr["tc_transport_pp"];
                                Bd.Cmd.Parameters["@tc_taux_base_csg"].Value = Dr["tc_taux_base_csg"];
                                Bd.Cmd.Parameters["@tc_csg_ded_impo_po"].Value = Dr["tc_csg_ded_impo_po"];
                                Bd.Cmd.Parameters["@tc_csg_non_ded_impo_po"].Value = Dr["tc_csg_non_ded_impo_po"];
                                Bd.Cmd.Parameters["@tc_crds_po"].Value = Dr["tc_crds_po"];
                                Bd.Cmd.Parameters["@tc_prevoyance_pp"].Value = Dr["tc_prevoyance_pp"];
                                Bd.Cmd.Parameters["@tc_ags_pp"].Value = Dr["tc_ags_pp"];
                                Bd.Cmd.Parameters["@tc_ass_chomage_po"].Value = Dr["tc_ass_chomage_po"];
                                Bd.Cmd.Parameters["@tc_ass_chomage_pp"].Value = Dr["tc_ass_chomage_pp"];
                                Bd.Cmd.Parameters["@tc_arcco_non_cadre_1_po"].Value = Dr["tc_arcco_non_cadre_1_po"];
                                Bd.Cmd.Parameters["@tc_arcco_non_cadre_1_pp"].Value = Dr["tc_arcco_non_cadre_1_pp"];
                                Bd.Cmd.Parameters["@tc_arcco_non_cadre_2_po"].Value = Dr["tc_arcco_non_cadre_2_po"];
                                Bd.Cmd.Parameters["@tc_arcco_non_cadre_2_pp"].Value = Dr["tc_arcco_non_cadre_2_pp"];
                                Bd.Cmd.Parameters["@tc_arcco_cadre_A_po"].Value = Dr["tc_arcco_cadre_A_po"];
                                Bd.Cmd.Parameters["@tc_arcco_cadre_A_pp"].Value = Dr["tc_arcco_cadre_A_pp"];
                                Bd.Cmd.Parameters["@tc_agirc_cadre_B_po"].Value = Dr["tc_agirc_cadre_B_po"];
                                Bd.Cmd.Parameters["@tc_agirc_cadre_B_pp"].Value = Dr["tc_agirc_cadre_B_pp"];
                                Bd.Cmd.Parameters["@tc_agirc_cadre_C_po"].Value = Dr["tc_agirc_cadre_C_po"];
                                Bd.Cmd.Parameters["@tc_agirc_cadre_C_pp"].Value = Dr["tc_agirc_cadre_C_pp"];
                                Bd.Cmd.Parameters["@tc_cet_cadre_ABC_po"].Value = Dr["tc_cet_cadre_ABC_po"];
                                Bd.Cmd.Parameters["@tc_cet_cadre_ABC_pp"].Value = Dr["tc_cet_cadre_ABC_pp"];
                                Bd.Cmd.Parameters["@tc_agff_A_po"].Value = Dr["tc_agff_A_po"];
                                Bd.Cmd.Parameters["@tc_agff_A_pp"].Value = Dr["tc_agff_A_pp"];
                                Bd.Cmd.Parameters["@tc_agff_non_cadre_2_po"].Value = Dr["tc_agff_non_cadre_2_po"];
                                Bd.Cmd.Parameters["@tc_agff_non_cadre_2_pp"].Value = Dr["tc_agff_non_cadre_2_pp"];
                                Bd.Cmd.Parameters["@tc_agff_cadre_B_po"].Value = Dr["tc_agff_cadre_B_po"];
                                Bd.Cmd.Parameters["@tc_agff_cadre_B_pp"].Value = Dr["tc_agff_cadre_B_pp"];
                                Bd.Cmd.Parameters["@tc_prevoyance_cadre_A_pp"].Value = Dr["tc_prevoyance_cadre_A_pp"];
                                Bd.Cmd.Parameters["@tc_apec_B_po"].Value = Dr["tc_apec_B_po"];
                                Bd.Cmd.Parameters["@tc_apec_B_pp"].Value = Dr["tc_apec_B_pp"];
                                Bd.Cmd.Parameters["@tc_forf_apec_an_cadre_po"].Value = Dr["tc_forf_apec_an_cadre_po"];
                                Bd.Cmd.Parameters["@tc_forf_apec_an_cadre_pp"].Value = Dr["tc_forf_apec_an_cadre_pp"];
                                Bd.Cmd.Parameters["@tc_forf_gmp_mens_cadre_po"].Value = Dr["tc_forf_gmp_mens_cadre_po"];
                                Bd.Cmd.Parameters["@tc_forf_gmp_mens_cadre_pp"].Value = Dr["tc_forf_gmp_mens_cadre_pp"];
                                Bd.Cmd.Parameters["@tc_plafond_gmp_mens"].Value = Dr["tc_plafond_gmp_mens"];
                                Bd.Cmd.Parameters["@tc_taxe_apprentissage"].Value = Dr["tc_taxe_apprentissage"];
                                Bd.Cmd.Parameters["@tc_contribution_dvlpt_apprent"].Value = Dr["tc_contribution_dvlpt_apprent"];
                                Bd.Cmd.Parameters["@tc_participation_formation_0"].Value = Dr["tc_participation_formation_0"];
                                Bd.Cmd.Parameters["@tc_participation_formation_10"].Value = Dr["tc_participation_formation_10"];
                                Bd.Cmd.Parameters["@tc_participation_formation_20"].Value = Dr["tc_participation_formation_20"];
                                Bd.Cmd.Parameters["@tc_participation_formation_cdd"].Value = Dr["tc_participation_formation_cdd"];
                                Bd.Cmd.Parameters["@tc_participation_construction_20"].Value = Dr["tc_participation_construction_20"];
                                Bd.Cmd.Parameters["@tc_taxe_salaire"].Value = Dr["tc_taxe_salaire"];
                                Bd.Cmd.Parameters["@tc_forfait_social"].Value = Dr["tc_forfait_social"];
                                Bd.Cmd.Parameters["@tc_forfait_social_bis"].Value = Dr["tc_forfait_social_bis"];


                                Bd.Cmd.ExecuteNonQuery();
                            }
                            /*********** personne *********************************/
                            Bd.Cmd.CommandText = "insert into personne " +
                            " ( pers_id," +
                            "pers_nom," +
                            "pers_prenom," +
                            "pers_civ," +
                            "pers_tel," +
                            "pers_gsm," +
                            "pers_adr1," +
                            "pers_adr2," +
                            "pers_cpost," +
                            "pers_bdis," +
                            "pers_pays," +
                            "pers_date_naiss," +
                            "pers_lieu_naiss)" +
                            " values (" +
                            " @pers_id,@pers_nom,@pers_prenom,@pers_civ,@pers_tel,@pers_gsm,@pers_adr1,@pers_adr2,@pers_cpost," +
                            "@pers_bdis,@pers_pays,@pers_date_naiss,@pers_lieu_naiss)";

                            Bd.AjouterParam("@pers_id", DBNull.Value);
                            Bd.AjouterParam("@pers_nom", DBNull.Value);
                            Bd.AjouterParam("@pers_prenom", DBNull.Value);
                            Bd.AjouterParam("@pers_civ", DBNull.Value);
                            Bd.AjouterParam("@pers_tel", DBNull.Value);
                            Bd.AjouterParam("@pers_gsm", DBNull.Value);
                            Bd.AjouterParam("@pers_adr1", DBNull.Value);
                            Bd.AjouterParam("@pers_adr2", DBNull.Value);
                            Bd.AjouterParam("@pers_cpost", DBNull.Value);
                            Bd.AjouterParam("@pers_bdis", DBNull.Value);
                            Bd.AjouterParam("@pers_pays", DBNull.Value);
                            Bd.AjouterParam("@pers_date_naiss", DBNull.Value);
                            Bd.AjouterParam("@pers_lieu_naiss", DBNull.Value);
                            // personne rows go in before salarie because each employee points to a
                            // person through sal_pers, the join used in charger_tables.
                            foreach (DataRow Dr in ds.Tables["personne"].Rows)
                            {
                                Bd.Cmd.Parameters["@pers_id"].Value = Dr["pers_id"];
                                Bd.Cmd.Parameters["@pers_nom"].Value = Dr["pers_nom"];
                                Bd.Cmd.Parameters["@pers_prenom"].Value = Dr["pers_prenom"];
                                Bd.Cmd.Parameters["@pers_civ"].Value = Dr["pers_civ"];
                                Bd.Cmd.Parameters["@pers_tel"].Value = Dr["pers_tel"];
                                Bd.Cmd.Parameters["@pers_gsm"].Value = Dr["pers_gsm"];
                                Bd.Cmd.Parameters["@pers_adr1"].Value = Dr["pers_adr1"];
                                Bd.Cmd.Parameters["@pers_adr2"].Value = Dr["pers_adr2"];
                                Bd.Cmd.Parameters["@pers_cpost"].Value = Dr["pers_cpost"];
                                Bd.Cmd.Parameters["@pers_bdis"].Value = Dr["pers_bdis"];
                                Bd.Cmd.Parameters["@pers_pays"].Value = Dr["pers_pays"];
                                Bd.Cmd.Parameters["@pers_date_naiss"].Value = Dr["pers_date_naiss"];
                                Bd.Cmd.Parameters["@pers_lieu_naiss"].Value = Dr["pers_lieu_naiss"];
                                Bd.Cmd.ExecuteNonQuery();
                            }
                            /*********** salarie *********************************/
                            Bd.Cmd.CommandText = " insert into salarie (" +
                            "sal_id," +
                            "sal_pers," +
                            "sal_situation," +
                            "sal_enfants," +
                            "sal_nom_jf," +
                            "sal_departement_naissance," +
                            "sal_nationalite," +
                            "sal_num_secu," +
                            "sal_date_anciennete," +
                            "sal_conges," +
                            "sal_mode_reglement," +
                            "sal_commune_naissance," +
                            "sal_actif," +
                            "sal_pays_naissance," +
                            "sal_dif)" +
                            " values " +
                            " (" +
                            "@sal_id,@sal_pers,@sal_situation," +
                            "@sal_enfants,@sal_nom_jf,@sal_departement_naissance,@sal_nationalite," +
                            "@sal_num_secu,@sal_date_anciennete,@sal_conges,@sal_mode_reglement,@sal_commune_naissance,@sal_actif,@sal_pays_naissance,@sal_dif) ";

                            Bd.AjouterParam("@sal_id", DBNull.Value);
                            Bd.AjouterParam("@sal_pers", DBNull.Value);
                            Bd.AjouterParam("@sal_situation", DBNull.Value);
                            Bd.AjouterParam("@sal_enfants", DBNull.Value);
                            Bd.AjouterParam("@sal_nom_jf", DBNull.Value);
                            Bd.AjouterParam("@sal_departement_naissance", DBNull.Value);
                            Bd.AjouterParam("@sal_nationalite", DBNull.Value);
                            Bd.AjouterParam("@sal_num_secu", DBNull.Value);
                            Bd.AjouterParam("@sal_date_anciennete", DBNull.Value);
                            Bd.AjouterParam("@sal_conges", DBNull.Value);
                            Bd.AjouterParam("@sal_mode_reglement", DBNull.Value);
                            Bd.AjouterParam("@sal_commune_naissance", DBNull.Value);
                            Bd.AjouterParam("@sal_actif", DBNull.Value);
                            Bd.AjouterParam("@sal_pays_naissance", DBNull.Value);
                            Bd.AjouterParam("@sal_dif", DBNull.Value);
                            // salarie rows follow personne; charger_tables joins them on sal_pers
                            // = pers_id, so an employee whose sal_pers has no personne row drops
                            // out of the export.
                            foreach (DataRow Dr in ds.Tables["salarie"].Rows)
                            {
                                Bd.Cmd.Parameters["@sal_id"].Value = Dr["sal_id"];
                                Bd.Cmd.Parameters["@sal_pers"].Value = Dr["sal_pers"];
                                Bd.Cmd.Parameters["@sal_situation"].Value = Dr["sal_situation"];
                                Bd.Cmd.Parameters["@sal_enfants"].Value = Dr["sal_enfants"];
                                Bd.Cmd.Parameters["@sal_nom_jf"].Value = Dr["sal_nom_jf"];
                                Bd.Cmd.Parameters["@sal_departement_naissance"].Value = Dr["sal_departement_naissance"];
                                Bd.Cmd.Parameters["@sal_nationalite"].Value = Dr["sal_nationalite"];
                                Bd.Cmd.Parameters["@sal_num_secu"].Value = Dr["sal_num_secu"];
                                Bd.Cmd.Parameters["@sal_date_anciennete"].Value = Dr["sal_date_anciennete"];
                                Bd.Cmd.Parameters["@sal_conges"].Value = Dr["sal_conges"];
                                Bd.Cmd.Parameters["@sal_mode_reglement"].Value = Dr["sal_mode_reglement"];
                                Bd.Cmd.Parameters["@sal_commune_naissance"].Value = Dr["sal_commune_naissance"];
                                Bd.Cmd.Parameters["@sal_actif"].Value = Dr["sal_actif"];
                                Bd.Cmd.Parameters["@sal_pays_naissance"].Value = Dr["sal_pays_naissance"];
                                Bd.Cmd.Parameters["@sal_dif"].Value = Dr["sal_dif"];

                                Bd.Cmd.ExecuteNonQuery();
                            }
                            /*********** emploi *********************************/
                            Bd.Cmd.CommandText = " insert into emploi (" +
                            "emp_id," +
                            "emp_num_sala," +
                            "emp_date_debut," +
                            "emp_libelle," +
                            "emp_categorie," +
                            "emp_contrat," +
                            "emp_heures_semaine," +
                            "emp_coef," +
                            "emp_salaire_base," +
                            "emp_mut_po," +
                            "emp_mut_pp," +
                            "emp_date_fin," +
                            "emp_code_motif," +
                            "emp_thor," +
                            "emp_agence)" +
                            " values " +
                            " (" +
                            "@emp_id," +
                            "@emp_num_sala,@emp_date_debut,@emp_libelle,@emp_categorie," +
                            "@emp_contrat,@emp_heures_semaine,@emp_coef," +
                            "@emp_salaire_base,@emp_mut_po," +
                            "@emp_mut_pp,@emp_date_fin,@emp_code_motif," +
                            "@emp_thor,@emp_agence) ";

                            Bd.AjouterParam("@emp_id", DBNull.Value);
                            Bd.AjouterParam("@emp_num_sala", DBNull.Value);
                            Bd.AjouterParam("@emp_date_debut", DBNull.Value);
                            Bd.AjouterParam("@emp_libelle", DBNull.Value);
                            Bd.AjouterParam("@emp_categorie", DBNull.Value);
                            Bd.AjouterParam("@emp_contrat", DBNull.Value);
                            Bd.AjouterParam("@emp_heures_semaine", DBNull.Value);
                            Bd.AjouterParam("@emp_coef", DBNull.Value);
                            Bd.AjouterParam("@emp_salaire_base", DBNull.Value);
                            Bd.AjouterParam("@emp_mut_po", DBNull.Value);
                            Bd.AjouterParam("@emp_mut_pp", DBNull.Value);
                            Bd.AjouterParam("@emp_date_fin", DBNull.Value);
                            Bd.AjouterParam("@emp_code_motif", DBNull.Value);
                            Bd.AjouterParam("@emp_thor", DBNull.Value);
                            Bd.AjouterParam("@emp_agence", DBNull.Value);
                            // Jobs are tied to employees by emp_num_sala; the export filters on
                            // that column and keeps the job with the highest emp_id for each
                            // employee.
                            foreach (DataRow Dr in ds.Tables["emploi"].Rows)
                            {
                                Bd.Cmd.Parameters["@emp_id"].Value = Dr["emp_id"];
                                Bd.Cmd.Parameters["@emp_num_sala"].Value = Dr["emp_num_sala"];
                                Bd.Cmd.Parameters["@emp_date_debut"].Value = Dr["emp_date_debut"];
                                Bd.Cmd.Parameters["@emp_libelle"].Value = Dr["emp_libelle"];
                                Bd.Cmd.Parameters["@emp_categorie"].Value = Dr["emp_categorie"];
                                Bd.Cmd.Parameters["@emp_contrat"].Value = Dr["emp_contrat"];
                                Bd.Cmd.Parameters["@emp_heures_semaine"].Value = Dr["emp_heures_semaine"];
                                Bd.Cmd.Parameters["@emp_coef"].Value = Dr["emp_coef"];
                                Bd.Cmd.Parameters["@emp_salaire_base"].Value = Dr["emp_salaire_base"];
                                Bd.Cmd.Parameters["@emp_mut_po"].Value = Dr["emp_mut_po"];
                                Bd.Cmd.Parameters["@emp_mut_pp"].Value = Dr["emp_mut_pp"];
                                Bd.Cmd.Parameters["@emp_date_fin"].Value = Dr["emp_date_fin"];
                                Bd.Cmd.Parameters["@emp_code_motif"].Value = Dr["emp_code_motif"];
                                Bd.Cmd.Parameters["@emp_thor"].Value = Dr["emp_thor"];
                                Bd.Cmd.Parameters["@emp_agence"].Value = Dr["emp_agence"];
                                Bd.Cmd.ExecuteNonQuery();
                            }
                            /*********** paye *********************************/
                            Bd.Cmd.CommandText = " insert into paye(" +
                            "paye_id," +
                            "paye_debut_periode," +
                            "paye_fin_periode," +
                            "paye_date_paye," +
                            "paye_validee)" +
                            " values " +
                            " (" +
                            "@paye_id," +
                            "@paye_debut_periode,@paye_fin_periode,@paye_date_paye,@paye_validee) ";
                            Bd.AjouterParam("@paye_id", DBNull.Value);
                            Bd.AjouterParam("@paye_debut_periode", DBNull.Value);
                            Bd.AjouterParam("@paye_fin_periode", DBNull.Value);
                            Bd.AjouterParam("@paye_date_paye", DBNull.Value);
                            Bd.AjouterParam("@paye_validee", DBNull.Value);
                            // paye rows carry the period dates that charger_tables compares with 1
                            // January and 31 December to keep only the year's payslips.
                            foreach (DataRow Dr in ds.Tables["paye"].Rows)
                            {
                                Bd.Cmd.Parameters["@paye_id"].Value = Dr["paye_id"];
                                Bd.Cmd.Parameters["@paye_debut_periode"].Value = Dr["paye_debut_periode"];
                                Bd.Cmd.Parameters["@paye_fin_periode"].Value = Dr["paye_fin_periode"];
                                Bd.Cmd.Parameters["@paye_date_paye"].Value = Dr["paye_date_paye"];
                                Bd.Cmd.Parameters["@paye_validee"].Value = Dr["paye_validee"];
                                Bd.Cmd.ExecuteNonQuery();
                            }
                            /*********** cotisation_sal *********************************/
                            Bd.Cmd.CommandText = " insert into cotisation_sal(" +
                            "cotsal_num_sala,cotsal_num_paye,cotsal_num_emploi,cotsal_cp_acquis,cotsal_heures_base,cotsal_total_heures," +
                            "cotsal_plafond_A,cotsal_plafond_B,cotsal_plafond_C,cotsal_tranche_A," +
                            "cotsal_tranche_B,cotsal_salaire_brut,cotsal_salaire_imposable,cotsal_salaire_net,cotsal_nb_heures_sup,cotsal_mt_heures_sup,cotsal_base_csg," +
                            "cotsal_REDUCTION_fillon,cotsal_reduction_hsup_po,cotsal_reduction_hsup_pp,cotsal_mutuelle_pp,cotsal_mutuelle_po," +
                            "cotsal_maladie_po,cotsal_maladie_pp,cotsal_vieillesse_po_plaf,cotsal_vieillesse_pp_plaf,cotsal_vieillesse_po_deplaf," +
                            "cotsal_vieillesse_pp_deplaf,cotsal_alloc_fam_pp,cotsal_AT_pp,cotsal_contrib_sol_pp,cotsal_fnal_pp_plaf,cotsal_fnal_pp_deplaf," +
                            "cotsal_transport_pp,cotsal_taux_base_csg,cotsal_csg_ded_impo_po," +
                            "cotsal_csg_non_ded_impo_po,cotsal_crds_po,cotsal_prevoyance_pp,cotsal_AGS_pp,cotsal_ass_chomage_po,cotsal_ass_chomage_pp," +
                            "cotsal_arcco_non_cadre_1_po,cotsal_arcco_non_cadre_1_pp,cotsal_arcco_non_cadre_2_po," +
                            "cotsal_arcco_non_cadre_2_pp,cotsal_arcco_cadre_A_po,cotsal_arcco_cadre_A_pp,cotsal_agirc_cadre_B_po," +
                            "cotsal_agirc_cadre_B_pp,cotsal_agirc_cadre_C_po,cotsal_agirc_cadre_C_pp,cotsal_cet_cadre_ABC_po," +
                            "cotsal_cet_cadre_ABC_pp,cotsal_agff_A_po,cotsal_agff_A_pp,cotsal_agff_non_cadre_2_po,cotsal_agff_non_cadre_2_pp," +
                            "cotsal_agff_cadre_B_po,cotsal_agff_cadre_B_pp,cotsal_prevoyance_cadre_A_pp,cotsal_apec_B_po," +
                            "cotsal_apec_B_pp,cotsal_forf_apec_an_cadre_po,cotsal_forf_apec_an_cadre_pp,cotsal_forf_gmp_mens_cadre_po," +
                            "cotsal_forf_gmp_mens_cadre_pp,cotsal_plafond_gmp_mens," +
                            "cotsal_taxe_apprentissage,cotsal_contribution_dvlpt_apprent," +
                            "cotsal_participation_formation,cotsal_participation_formation_cdd,cotsal_participation_construction_20," +
                            "cotsal_taxe_salaire" +
                            ", cotsal_base_csg_hsup," +
                            "cotsal_mt_maladie_po," +
                            "cotsal_mt_maladie_pp,cotsal_mt_vieillesse_po_plaf,cotsal_mt_vieillesse_pp_plaf,cotsal_mt_vieillesse_po_deplaf," +
                            "cotsal_mt_vieillesse_pp_deplaf,cotsal_mt_alloc_fam_pp,cotsal_mt_AT_pp,cotsal_mt_contrib_sol_pp,cotsal_mt_fnal_pp_plaf," +
                            "cotsal_mt_fnal_pp_deplaf,cotsal_mt_transport_pp,cotsal_mt_csg_ded_impo_po," +
                            "cotsal_mt_csg_non_ded_impo_po,cotsal_mt_crds_po,cotsal_mt_prevoyance_pp,cotsal_mt_AGS_pp,cotsal_mt_ass_chomage_po," +
                            "cotsal_mt_ass_chomage_pp,cotsal_mt_arcco_non_cadre_1_po,cotsal_mt_arcco_non_cadre_1_pp," +
                            "cotsal_mt_arcco_non_cadre_2_po,cotsal_mt_arcco_non_cadre_2_pp,cotsal_mt_arcco_cadre_A_po," +
                            "cotsal_mt_arcco_cadre_A_pp,cotsal_mt_agirc_cadre_B_po,cotsal_mt_agirc_cadre_B_pp,cotsal_mt_agirc_cadre_C_po," +
                            "cotsal_mt_agirc_cadre_C_pp,cotsal_mt_cet_cadre_ABC_po,cotsal_mt_cet_cadre_ABC_pp," +
                            "cotsal_mt_agff_A_po,cotsal_mt_agff_A_pp,cotsal_mt_agff_non_cadre_2_po,cotsal_mt_agff_non_cadre_2_pp," +
                            "cotsal_mt_agff_cadre_B_po,cotsal_mt_agff_cadre_B_pp,cotsal_mt_prevoyance_cadre_A_pp," +
                            "cotsal_mt_apec_B_po,cotsal_mt_apec_B_pp,cotsal_mt_taxe_apprentissage,cotsal_mt_contribution_dvlpt_apprent," +
                            "cotsal_mt_participation_formation,cotsal_mt_participation_formation_cdd," +
                            "cotsal_mt_participation_construction_20,cotsal_mt_taxe_salaire," +
                            "cotsal_base_taxe_salaire,cotsal_mt_csg_hsup " +
                            ",cotsal_base_lopom_plaf,cotsal_base_lopom_deplaf," +
                            "cotsal_base_deplaf_hors_lopom,cotsal_base_plaf_hors_lopom,cotsal_taux_deplaf_hors_lopom,cotsal_taux_plaf_hors_lopom," +
                            "cotsal_mt_deplaf_hors_lopom_pp,cotsal_mt_plaf_hors_lopom_pp,cotsal_mt_deplaf_hors_lopom_po,cotsal_mt_plaf_hors_lopom_po," +
                            "cotsal_mt_csg_bonus,cotsal_base_forfait_social,cotsal_mt_forfait_social, " +
                            " cotsal_base_lodeom,cotsal_coeff_lodeom,cotsal_montant_lodeom,cotsal_coeff_forfait_social " +
                            " ,cotsal_tranche_C,cotsal_salaire_base " +
                            " ,cotsal_base_forfait_social_bis,cotsal_mt_forfait_social_bis,cotsal_coeff_forfait_social_bis " +
                            " ) " +
                            " values ( " +
                            "@cotsal_num_sala,@cotsal_num_paye,@cotsal_num_emploi,@cotsal_cp_acquis,@cotsal_heures_base,@cotsal_total_heures," +
                            "@cotsal_plafond_A,@cotsal_plafond_B,@cotsal_plafond_C,@cotsal_tranche_A," +
                            "@cotsal_tranche_B,@cotsal_salaire_brut,@cotsal_salaire_imposable,@cotsal_salaire_net,@cotsal_nb_heures_sup,@cotsal_mt_heures_sup,@cotsal_base_csg," +
                            "@cotsal_REDUCTION_fillon,@cotsal_reduction_hsup_po,@cotsal_reduction_hsup_pp,@cotsal_mutuelle_pp,@cotsal_mutuelle_po," +
                            "@cotsal_maladie_po,@cotsal_maladie_pp,@cotsal_vieillesse_po_plaf,@cotsal_vieillesse_pp_plaf,@cotsal_vieillesse_po_deplaf," +
                            "@cotsal_vieillesse_pp_deplaf,@cotsal_alloc_fam_pp,@cotsal_AT_pp,@cotsal_contrib_sol_pp,@cotsal_fnal_pp_plaf,@cotsal_fnal_pp_deplaf," +
                            "@cotsal_transport_pp,@cotsal_taux_base_csg,@cotsal_csg_ded_impo_po," +
                            "@cotsal_csg_non_ded_impo_po,@cotsal_crds_po,@cotsal_prevoyance_pp,@cotsal_AGS_pp,@cotsal_ass_chomage_po,@cotsal_ass_chomage_pp," +
                            "@cotsal_arcco_non_cadre_1_po,@cotsal_arcco_non_cadre_1_pp,@cotsal_arcco_non_cadre_2_po," +
                            "@cotsal_arcco_non_cadre_2_pp,@cotsal_arcco_cadre_A_po,@cotsal_arcco_cadre_A_pp,@cotsal_agirc_cadre_B_po," +
                            "@cotsal_agirc_cadre_B_pp,@cotsal_agirc_cadre_C_po,@cotsal_agirc_cadre_C_pp,@cotsal_cet_cadre_ABC_po," +
                            "@cotsal_cet_cadre_ABC_pp,@cotsal_agff_A_po,@cotsal_agff_A_pp,@cotsal_agff_non_cadre_2_po,@cotsal_agff_non_cadre_2_pp," +
                            "@cotsal_agff_cadre_B_po,@cotsal_agff_cadre_B_pp,@cotsal_prevoyance_cadre_A_pp,@cotsal_apec_B_po," +
                            "@cotsal_apec_B_pp,@cotsal_forf_apec_an_cadre_po,@cotsal_forf_apec_an_cadre_pp,@cotsal_forf_gmp_mens_cadre_po," +
                            "@cotsal_forf_gmp_mens_cadre_pp,@cotsal_plafond_gmp_mens," +
                            "@cotsal_taxe_apprentissage,@cotsal_contribution_dvlpt_apprent," +
                            "@cotsal_participation_formation,@cotsal_participation_formation_cdd,@cotsal_participation_construction_20," +
                            "@cotsal_taxe_salaire" +
                            ", @cotsal_base_csg_hsup,@cotsal_mt_maladie_po," +
                            "@cotsal_mt_maladie_pp,@cotsal_mt_vieillesse_po_plaf,@cotsal_mt_vieillesse_pp_plaf,@cotsal_mt_vieillesse_po_deplaf," +
                            "@cotsal_mt_vieillesse_pp_deplaf,@cotsal_mt_alloc_fam_pp,@cotsal_mt_AT_pp,@cotsal_mt_contrib_sol_pp,@cotsal_mt_fnal_pp_plaf," +
                            "@cotsal_mt_fnal_pp_deplaf,@cotsal_mt_transport_pp,@cotsal_mt_csg_ded_impo_po," +
                            "@cotsal_mt_csg_non_ded_impo_po,@cotsal_mt_crds_po,@cotsal_mt_prevoyance_pp,@cotsal_mt_AGS_pp,@cotsal_mt_ass_chomage_po," +
                            "@cotsal_mt_ass_chomage_pp,@cotsal_mt_arcco_non_cadre_1_po,@cotsal_mt_arcco_non_cadre_1_pp," +
                            "@cotsal_mt_arcco_non_cadre_2_po,@cotsal_mt_arcco_non_cadre_2_pp,@cotsal_mt_arcco_cadre_A_po," +
                            "@cotsal_mt_arcco_cadre_A_pp,@cotsal_mt_agirc_cadre_B_po,@cotsal_mt_agirc_cadre_B_pp,@cotsal_mt_agirc_cadre_C_po," +
                            "@cotsal_mt_agirc_cadre_C_pp,@cotsal_mt_cet_cadre_ABC_po,@cotsal_mt_cet_cadre_ABC_pp," +
                            "@cotsal_mt_agff_A_po,@cotsal_mt_agff_A_pp,@cotsal_mt_agff_non_cadre_2_po,@cotsal_mt_agff_non_cadre_2_pp," +
                            "@cotsal_mt_agff_cadre_B_po,@cotsal_mt_agff_cadre_B_pp,@cotsal_mt_prevoyance_cadre_A_pp," +
                            "@cotsal_mt_apec_B_po,@cotsal_mt_apec_B_pp,@cotsal_mt_taxe_apprentissage,@cotsal_mt_contribution_dvlpt_apprent," +
                            "@cotsal_mt_participation_formation,@cotsal_mt_participation_formation_cdd," +
                            "@cotsal_mt_participation_construction_20,@cotsal_mt_taxe_salaire," +
                            "@cotsal_base_taxe_salaire,@cotsal_mt_csg_hsup" +
                            ",@cotsal_base_lopom_plaf,@cotsal_base_lopom_deplaf," +
                            "@cotsal_base_deplaf_hors_lopom,@cotsal_base_plaf_hors_lopom,@cotsal_taux_deplaf_hors_lopom,@cotsal_taux_plaf_hors_lopom," +
                            "@cotsal_mt_deplaf_hors_lopom_pp,@cotsal_mt_plaf_hors_lopom_pp,@cotsal_mt_deplaf_hors_lopom_po,@cotsal_mt_plaf_hors_lopom_po," +
                            "@cotsal_mt_csg_bonus,@cotsal_base_forfait_social,@cotsal_mt_forfait_social,@cotsal_base_lodeom,@cotsal_coeff_lodeom," +
                            "@cotsal_montant_lodeom,@cotsal_coeff_forfait_social" +
                            " ,@cotsal_tranche_C ,@cotsal_salaire_base"+
                            " ,@cotsal_base_forfait_social_bis,@cotsal_mt_forfait_social_bis,@cotsal_coeff_forfait_social_bis " +
                            ")";
                            Bd.AjouterParam("@cotsal_num_sala",DBNull.Value);
                            Bd.AjouterParam("@cotsal_num_paye",DBNull.Value);
                            Bd.AjouterParam("@cotsal_num_emploi",DBNull.Value);
                            Bd.AjouterParam("@cotsal_cp_acquis",DBNull.Value);
                            Bd.AjouterParam("@cotsal_heures_base",DBNull.Value);
                            Bd.AjouterParam("@cotsal_total_heures",DBNull.Value);
                            Bd.AjouterParam("@cotsal_plafond_A",DBNull.Value);
                            Bd.AjouterParam("@cotsal_plafond_B",DBNull.Value);
                            Bd.AjouterParam("@cotsal_plafond_C",DBNull.Value);
                            Bd.AjouterParam("@cotsal_tranche_A",DBNull.Value);
                            Bd.AjouterParam("@cotsal_tranche_B",DBNull.Value);
                            Bd.AjouterParam("@cotsal_salaire_brut",DBNull.Value);
                            Bd.AjouterParam("@cotsal_salaire_imposable",DBNull.Value);
                            Bd.AjouterParam("@cotsal_salaire_net",DBNull.Value);
                            Bd.AjouterParam("@cotsal_nb_heures_sup",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_heures_sup",DBNull.Value);
                            Bd.AjouterParam("@cotsal_base_csg",DBNull.Value);
                            Bd.AjouterParam("@cotsal_REDUCTION_fillon",DBNull.Value);
                            Bd.AjouterParam("@cotsal_reduction_hsup_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_reduction_hsup_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mutuelle_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mutuelle_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_maladie_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_maladie_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_vieillesse_po_plaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_vieillesse_pp_plaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_vieillesse_po_deplaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_vieillesse_pp_deplaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_alloc_fam_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_AT_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_contrib_sol_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_fnal_pp_plaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_fnal_pp_deplaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_transport_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_taux_base_csg",DBNull.Value);
                            Bd.AjouterParam("@cotsal_csg_ded_impo_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_csg_non_ded_impo_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_crds_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_prevoyance_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_AGS_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_ass_chomage_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_ass_chomage_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_arcco_non_cadre_1_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_arcco_non_cadre_1_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_arcco_non_cadre_2_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_arcco_non_cadre_2_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_arcco_cadre_A_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_arcco_cadre_A_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_agirc_cadre_B_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_agirc_cadre_B_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_agirc_cadre_C_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_agirc_cadre_C_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_cet_cadre_ABC_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_cet_cadre_ABC_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_agff_A_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_agff_A_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_agff_non_cadre_2_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_agff_non_cadre_2_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_agff_cadre_B_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_agff_cadre_B_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_prevoyance_cadre_A_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_apec_B_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_apec_B_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_forf_apec_an_cadre_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_forf_apec_an_cadre_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_forf_gmp_mens_cadre_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_forf_gmp_mens_cadre_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_plafond_gmp_mens",DBNull.Value);
                            Bd.AjouterParam("@cotsal_taxe_apprentissage",DBNull.Value);
                            Bd.AjouterParam("@cotsal_contribution_dvlpt_apprent",DBNull.Value);
                            Bd.AjouterParam("@cotsal_participation_formation",DBNull.Value);
                            Bd.AjouterParam("@cotsal_participation_formation_cdd",DBNull.Value);
                            Bd.AjouterParam("@cotsal_participation_construction_20",DBNull.Value);
                            Bd.AjouterParam("@cotsal_taxe_salaire",DBNull.Value);
                            Bd.AjouterParam("@cotsal_base_csg_hsup",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_maladie_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_maladie_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_vieillesse_po_plaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_vieillesse_pp_plaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_vieillesse_po_deplaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_vieillesse_pp_deplaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_alloc_fam_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_AT_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_contrib_sol_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_fnal_pp_plaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_fnal_pp_deplaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_transport_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_csg_ded_impo_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_csg_non_ded_impo_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_crds_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_prevoyance_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_AGS_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_ass_chomage_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_ass_chomage_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_arcco_non_cadre_1_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_arcco_non_cadre_1_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_arcco_non_cadre_2_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_arcco_non_cadre_2_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_arcco_cadre_A_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_arcco_cadre_A_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_agirc_cadre_B_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_agirc_cadre_B_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_agirc_cadre_C_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_agirc_cadre_C_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_cet_cadre_ABC_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_cet_cadre_ABC_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_agff_A_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_agff_A_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_agff_non_cadre_2_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_agff_non_cadre_2_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_agff_cadre_B_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_agff_cadre_B_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_prevoyance_cadre_A_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_apec_B_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_apec_B_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_taxe_apprentissage",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_contribution_dvlpt_apprent",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_participation_formation",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_participation_formation_cdd",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_participation_construction_20",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_taxe_salaire",DBNull.Value);
                            Bd.AjouterParam("@cotsal_base_taxe_salaire",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_csg_hsup",DBNull.Value);
                            Bd.AjouterParam("@cotsal_base_lopom_plaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_base_lopom_deplaf",DBNull.Value);
                            Bd.AjouterParam("@cotsal_base_deplaf_hors_lopom",DBNull.Value);
                            Bd.AjouterParam("@cotsal_base_plaf_hors_lopom",DBNull.Value);
                            Bd.AjouterParam("@cotsal_taux_deplaf_hors_lopom",DBNull.Value);
                            Bd.AjouterParam("@cotsal_taux_plaf_hors_lopom",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_deplaf_hors_lopom_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_plaf_hors_lopom_pp",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_deplaf_hors_lopom_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_plaf_hors_lopom_po",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_csg_bonus",DBNull.Value);
                            Bd.AjouterParam("@cotsal_base_forfait_social",DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_forfait_social",DBNull.Value);
                            Bd.AjouterParam("@cotsal_base_lodeom", DBNull.Value);
                            Bd.AjouterParam("@cotsal_coeff_lodeom", DBNull.Value);
                            Bd.AjouterParam("@cotsal_montant_lodeom", DBNull.Value);
                            Bd.AjouterParam("@cotsal_coeff_forfait_social", DBNull.Value);
                            Bd.AjouterParam("@cotsal_tranche_C", DBNull.Value);
                            Bd.AjouterParam("@cotsal_salaire_base", DBNull.Value);
                            Bd.AjouterParam("@cotsal_base_forfait_social_bis", DBNull.Value);
                            Bd.AjouterParam("@cotsal_mt_forfait_social_bis", DBNull.Value);
                            Bd.AjouterParam("@cotsal_coeff_forfait_social_bis", DBNull.Value);

                            // cotisation_sal rows, linked to paye by cotsal_num_paye, are the main
                            // source of the export: hours, tranche amounts, taxable pay, CSG base
                            // and the unemployment contribution columns are all read from here.
                            foreach (DataRow Dr in ds.Tables["cotisation_sal"].Rows)
                            {
                                Bd.Cmd.Parameters["@cotsal_num_sala"].Value = Dr["cotsal_num_sala"];
                                Bd.Cmd.Parameters["@cotsal_num_paye"].Value = Dr["cotsal_num_paye"];
                                Bd.Cmd.Parameters["@cotsal_num_emploi"].Value = Dr["cotsal_num_emploi"];
                                Bd.Cmd.Parameters["@cotsal_cp_acquis"].Value = Dr["cotsal_cp_acquis"];
                                Bd.Cmd.Parameters["@cotsal_heures_base"].Value = Dr["cotsal_heures_base"];
                                Bd.Cmd.Parameters["@cotsal_total_heures"].Value = Dr["cotsal_total_heures"];
                                Bd.Cmd.Parameters["@cotsal_plafond_A"].Value = Dr["cotsal_plafond_A"];
                                Bd.Cmd.Parameters["@cotsal_plafond_B"].Value = Dr["cotsal_plafond_B"];
                                Bd.Cmd.Parameters["@cotsal_plafond_C"].Value = Dr["cotsal_plafond_C"];
                                Bd.Cmd.Parameters["@cotsal_tranche_A"].Value = Dr["cotsal_tranche_A"];
                                Bd.Cmd.Parameters["@cotsal_tranche_B"].Value = Dr["cotsal_tranche_B"];
                                Bd.Cmd.Parameters["@cotsal_salaire_brut"].Value = Dr["cotsal_salaire_brut"];
                                Bd.Cmd.Parameters["@cotsal_salaire_imposable"].Value = Dr["cotsal_salaire_imposable"];
                                Bd.Cmd.Parameters["@cotsal_salaire_net"].Value = Dr["cotsal_salaire_net"];
                                Bd.Cmd.Parameters["@cotsal_nb_heures_sup"].Value = Dr["cotsal_nb_heures_sup"];
                                Bd.Cmd.Parameters["@cotsal_mt_heures_sup"].Value = Dr["cotsal_mt_heures_sup"];
                                Bd.Cmd.Parameters["@cotsal_base_csg"].Value = Dr["cotsal_base_csg"];
                                Bd.Cmd.Parameters["@cotsal_REDUCTION_fillon"].Value = Dr["cotsal_REDUCTION_fillon"];
                                Bd.Cmd.Parameters["@cotsal_reduction_hsup_po"].Value = Dr["cotsal_reduction_hsup_po"];
                                Bd.Cmd.Parameters["@cotsal_reduction_hsup_pp"].Value = Dr["cotsal_reduction_hsup_pp"];
                                Bd.Cmd.Parameters["@cotsal_mutuelle_pp"].Value = Dr["cotsal_mutuelle_pp"];
                                Bd.Cmd.Parameters["@cotsal_mutuelle_po"].Value = Dr["cotsal_mutuelle_po"];
                                Bd.Cmd.Parameters["@cotsal_maladie_po"].Value = Dr["cotsal_maladie_po"];
                                Bd.Cmd.Parameters["@cotsal_maladie_pp"].Value = Dr["cotsal_maladie_pp"];
                                Bd.Cmd.Parameters["@cotsal_vieillesse_po_plaf"].Value = Dr["cotsal_vieillesse_po_plaf"];
                                Bd.Cmd.Parameters["@cotsal_vieillesse_pp_plaf"].Value = Dr["cotsal_vieillesse_pp_plaf"];
                                Bd.Cmd.Parameters["@cotsal_vieillesse_po_deplaf"].Value = Dr["cotsal_vieillesse_po_deplaf"];
                                Bd.Cmd.Parameters["@cotsal_vieillesse_pp_deplaf"].Value = Dr["cotsal_vieillesse_pp_deplaf"];
                                Bd.Cmd.Parameters["@cotsal_alloc_fam_pp"].Value = Dr["cotsal_alloc_fam_pp"];
                                Bd.Cmd.Parameters["@cotsal_AT_pp"].Value = Dr["cotsal_AT_pp"];
                                Bd.Cmd.Parameters["@cotsal_contrib_sol_pp"].Value = Dr["cotsal_contrib_sol_pp"];
                                Bd.Cmd.Parameters["@cotsal_fnal_pp_plaf"].Value = Dr["cotsal_fnal_pp_plaf"];
                                Bd.Cmd.Parameters["@cotsal_fnal_pp_deplaf"].Value = Dr["cotsal_fnal_pp_deplaf"];
                                Bd.Cmd.Parameters["@cotsal_transport_pp"].Value = Dr["cotsal_transport_pp"];
                                Bd.Cmd.Parameters["@cotsal_taux_base_csg"].Value = Dr["cotsal_taux_base_csg"];
                                Bd.Cmd.Parameters["@cotsal_csg_ded_impo_po"].Value = Dr["cotsal_csg_ded_impo_po"];
                                Bd.Cmd.Parameters["@cotsal_csg_non_ded_impo_po"].Value = Dr["cotsal_csg_non_ded_impo_po"];
                                Bd.Cmd.Parameters["@cotsal_crds_po"].Value = Dr["cotsal_crds_po"];
                                Bd.Cmd.Parameters["@cotsal_prevoyance_pp"].Value = Dr["cotsal_prevoyance_pp"];
                                Bd.Cmd.Parameters["@cotsal_AGS_pp"].Value = Dr["cotsal_AGS_pp"];
                                Bd.Cmd.Parameters["@cotsal_ass_chomage_po"].Value = Dr["cotsal_ass_chomage_po"];
                                Bd.Cmd.Parameters["@cotsal_ass_chomage_pp"].Value = Dr["cotsal_ass_chomage_pp"];
                                Bd.Cmd.Parameters["@cotsal_arcco_non_cadre_1_po"].Value = Dr["cotsal_arcco_non_cadre_1_po"];
                                Bd.Cmd.Parameters["@cotsal_arcco_non_cadre_1_pp"].Value = Dr["cotsal_arcco_non_cadre_1_pp"];
                                Bd.Cmd.Parameters["@cotsal_arcco_non_cadre_2_po"].Value = Dr["cotsal_arcco_non_cadre_2_po"];
                                Bd.Cmd.Parameters["@cotsal_arcco_non_cadre_2_pp"].Value = Dr["cotsal_arcco_non_cadre_2_pp"];
                                Bd.Cmd.Parameters["@cotsal_arcco_cadre_A_po"].Value = Dr["cotsal_arcco_cadre_A_po"];
                                Bd.Cmd.Parameters["@cotsal_arcco_cadre_A_pp"].Value = Dr["cotsal_arcco_cadre_A_pp"];
                                Bd.Cmd.Parameters["@cotsal_agirc_cadre_B_po"].Value = Dr["cotsal_agirc_cadre_B_po"];
                                Bd.Cmd.Parameters["@cotsal_agirc_cadre_B_pp"].Value = Dr["cotsal_agirc_cadre_B_pp"];
                                Bd.Cmd.Parameters["@cotsal_agirc_cadre_C_po"].Value = Dr["cotsal_agirc_cadre_C_po"];
                                Bd.Cmd.Parameters["@cotsal_agirc_cadre_C_pp"].Value = Dr["cotsal_agirc_cadre_C_pp"];
                                Bd.Cmd.Parameters["@cotsal_cet_cadre_ABC_po"].Value = Dr["cotsal_cet_cadre_ABC_po"];
                                Bd.Cmd.Parameters["@cotsal_cet_cadre_ABC_pp"].Value = Dr["cotsal_cet_cadre_ABC_pp"];
                                Bd.Cmd.Parameters["@cotsal_agff_A_po"].Value = Dr["cotsal_agff_A_po"];
                                Bd.Cmd.Parameters["@cotsal_agff_A_pp"].Value = Dr["cotsal_agff_A_pp"];
                                Bd.Cmd.Parameters["@cotsal_agff_non_cadre_2_po"].Value = Dr["cotsal_agff_non_cadre_2_po"];
                                Bd.Cmd.Parameters["@cotsal_agff_non_cadre_2_pp"].Value = Dr["cotsal_agff_non_cadre_2_pp"];
                                Bd.Cmd.Parameters["@cotsal_agff_cadre_B_po"].Value = Dr["cotsal_agff_cadre_B_po"];
                                Bd.Cmd.Parameters["@cotsal_agff_cadre_B_pp"].Value = Dr["cotsal_agff_cadre_B_pp"];
                                Bd.Cmd.Parameters["@cotsal_prevoyance_cadre_A_pp"].Value = Dr["cotsal_prevoyance_cadre_A_pp"];
                                Bd.Cmd.Parameters["@cotsal_apec_B_po"].Value = Dr["cotsal_apec_B_po"];
                                Bd.Cmd.Parameters["@cotsal_apec_B_pp"].Value = Dr["cotsal_apec_B_pp"];
                                Bd.Cmd.Parameters["@cotsal_forf_apec_an_cadre_po"].Value = Dr["cotsal_forf_apec_an_cadre_po"];
                                Bd.Cmd.Parameters["@cotsal_forf_apec_an_cadre_pp"].Value = Dr["cotsal_forf_apec_an_cadre_pp"];
                                Bd.Cmd.Parameters["@cotsal_forf_gmp_mens_cadre_po"].Value = Dr["cotsal_forf_gmp_mens_cadre_po"];
                                Bd.Cmd.Parameters["@cotsal_forf_gmp_mens_cadre_pp"].Value = Dr["cotsal_forf_gmp_mens_cadre_pp"];
                                Bd.Cmd.Parameters["@cotsal_plafond_gmp_mens"].Value = Dr["cotsal_plafond_gmp_mens"];
                                Bd.Cmd.Parameters["@cotsal_taxe_apprentissage"].Value = Dr["cotsal_taxe_apprentissage"];
                                Bd.Cmd.Parameters["@cotsal_contribution_dvlpt_apprent"].Value = Dr["cotsal_contribution_dvlpt_apprent"];
                                Bd.Cmd.Parameters["@cotsal_participation_formation"].Value = Dr["cotsal_participation_formation"];
                                Bd.Cmd.Parameters["@cotsal_participation_formation_cdd"].Value = Dr["cotsal_participation_formation_cdd"];
                                Bd.Cmd.Parameters["@cotsal_participation_construction_20"].Value = Dr["cotsal_participation_construction_20"];
                                Bd.Cmd.Parameters["@cotsal_taxe_salaire"].Value = Dr["cotsal_taxe_salaire"];
                                Bd.Cmd.Parameters["@cotsal_base_csg_hsup"].Value = Dr["cotsal_base_csg_hsup"];
                                Bd.Cmd.Parameters["@cotsal_mt_maladie_po"].Value = Dr["cotsal_mt_maladie_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_maladie_pp"].Value = Dr["cotsal_mt_maladie_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_vieillesse_po_plaf"].Value = Dr["cotsal_mt_vieillesse_po_plaf"];
                                Bd.Cmd.Parameters["@cotsal_mt_vieillesse_pp_plaf"].Value = Dr["cotsal_mt_vieillesse_pp_plaf"];
                                Bd.Cmd.Parameters["@cotsal_mt_vieillesse_po_deplaf"].Value = Dr["cotsal_mt_vieillesse_po_deplaf"];
                                Bd.Cmd.Parameters["@cotsal_mt_vieillesse_pp_deplaf"].Value = Dr["cotsal_mt_vieillesse_pp_deplaf"];
                                Bd.Cmd.Parameters["@cotsal_mt_alloc_fam_pp"].Value = Dr["cotsal_mt_alloc_fam_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_AT_pp"].Value = Dr["cotsal_mt_AT_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_contrib_sol_pp"].Value = Dr["cotsal_mt_contrib_sol_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_fnal_pp_plaf"].Value = Dr["cotsal_mt_fnal_pp_plaf"];
                                Bd.Cmd.Parameters["@cotsal_mt_fnal_pp_deplaf"].Value = Dr["cotsal_mt_fnal_pp_deplaf"];
                                Bd.Cmd.Parameters["@cotsal_mt_transport_pp"].Value = Dr["cotsal_mt_transport_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_csg_ded_impo_po"].Value = Dr["cotsal_mt_csg_ded_impo_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_csg_non_ded_impo_po"].Value = Dr["cotsal_mt_csg_non_ded_impo_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_crds_po"].Value = Dr["cotsal_mt_crds_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_prevoyance_pp"].Value = Dr["cotsal_mt_prevoyance_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_AGS_pp"].Value = Dr["cotsal_mt_AGS_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_ass_chomage_po"].Value = Dr["cotsal_mt_ass_chomage_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_ass_chomage_pp"].Value = Dr["cotsal_mt_ass_chomage_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_arcco_non_cadre_1_po"].Value = Dr["cotsal_mt_arcco_non_cadre_1_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_arcco_non_cadre_1_pp"].Value = Dr["cotsal_mt_arcco_non_cadre_1_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_arcco_non_cadre_2_po"].Value = Dr["cotsal_mt_arcco_non_cadre_2_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_arcco_non_cadre_2_pp"].Value = Dr["cotsal_mt_arcco_non_cadre_2_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_arcco_cadre_A_po"].Value = Dr["cotsal_mt_arcco_cadre_A_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_arcco_cadre_A_pp"].Value = Dr["cotsal_mt_arcco_cadre_A_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_agirc_cadre_B_po"].Value = Dr["cotsal_mt_agirc_cadre_B_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_agirc_cadre_B_pp"].Value = Dr["cotsal_mt_agirc_cadre_B_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_agirc_cadre_C_po"].Value = Dr["cotsal_mt_agirc_cadre_C_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_agirc_cadre_C_pp"].Value = Dr["cotsal_mt_agirc_cadre_C_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_cet_cadre_ABC_po"].Value = Dr["cotsal_mt_cet_cadre_ABC_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_cet_cadre_ABC_pp"].Value = Dr["cotsal_mt_cet_cadre_ABC_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_agff_A_po"].Value = Dr["cotsal_mt_agff_A_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_agff_A_pp"].Value = Dr["cotsal_mt_agff_A_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_agff_non_cadre_2_po"].Value = Dr["cotsal_mt_agff_non_cadre_2_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_agff_non_cadre_2_pp"].Value = Dr["cotsal_mt_agff_non_cadre_2_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_agff_cadre_B_po"].Value = Dr["cotsal_mt_agff_cadre_B_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_agff_cadre_B_pp"].Value = Dr["cotsal_mt_agff_cadre_B_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_prevoyance_cadre_A_pp"].Value = Dr["cotsal_mt_prevoyance_cadre_A_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_apec_B_po"].Value = Dr["cotsal_mt_apec_B_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_apec_B_pp"].Value = Dr["cotsal_mt_apec_B_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_taxe_apprentissage"].Value = Dr["cotsal_mt_taxe_apprentissage"];
                                Bd.Cmd.Parameters["@cotsal_mt_contribution_dvlpt_apprent"].Value = Dr["cotsal_mt_contribution_dvlpt_apprent"];
                                Bd.Cmd.Parameters["@cotsal_mt_participation_formation"].Value = Dr["cotsal_mt_participation_formation"];
                                Bd.Cmd.Parameters["@cotsal_mt_participation_formation_cdd"].Value = Dr["cotsal_mt_participation_formation_cdd"];
                                Bd.Cmd.Parameters["@cotsal_mt_participation_construction_20"].Value = Dr["cotsal_mt_participation_construction_20"];
                                Bd.Cmd.Parameters["@cotsal_mt_taxe_salaire"].Value = Dr["cotsal_mt_taxe_salaire"];
                                Bd.Cmd.Parameters["@cotsal_base_taxe_salaire"].Value = Dr["cotsal_base_taxe_salaire"];
                                Bd.Cmd.Parameters["@cotsal_mt_csg_hsup"].Value = Dr["cotsal_mt_csg_hsup"];
                                Bd.Cmd.Parameters["@cotsal_base_lopom_plaf"].Value = Dr["cotsal_base_lopom_plaf"];
                                Bd.Cmd.Parameters["@cotsal_base_lopom_deplaf"].Value = Dr["cotsal_base_lopom_deplaf"];
                                Bd.Cmd.Parameters["@cotsal_base_deplaf_hors_lopom"].Value = Dr["cotsal_base_deplaf_hors_lopom"];
                                Bd.Cmd.Parameters["@cotsal_base_plaf_hors_lopom"].Value = Dr["cotsal_base_plaf_hors_lopom"];
                                Bd.Cmd.Parameters["@cotsal_taux_deplaf_hors_lopom"].Value = Dr["cotsal_taux_deplaf_hors_lopom"];
                                Bd.Cmd.Parameters["@cotsal_taux_plaf_hors_lopom"].Value = Dr["cotsal_taux_plaf_hors_lopom"];
                                Bd.Cmd.Parameters["@cotsal_mt_deplaf_hors_lopom_pp"].Value = Dr["cotsal_mt_deplaf_hors_lopom_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_plaf_hors_lopom_pp"].Value = Dr["cotsal_mt_plaf_hors_lopom_pp"];
                                Bd.Cmd.Parameters["@cotsal_mt_deplaf_hors_lopom_po"].Value = Dr["cotsal_mt_deplaf_hors_lopom_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_plaf_hors_lopom_po"].Value = Dr["cotsal_mt_plaf_hors_lopom_po"];
                                Bd.Cmd.Parameters["@cotsal_mt_csg_bonus"].Value = Dr["cotsal_mt_csg_bonus"];
                                Bd.Cmd.Parameters["@cotsal_base_forfait_social"].Value = Dr["cotsal_base_forfait_social"];
                                Bd.Cmd.Parameters["@cotsal_mt_forfait_social"].Value = Dr["cotsal_mt_forfait_social"];
                                Bd.Cmd.Parameters["@cotsal_base_lodeom"].Value = Dr["cotsal_base_lodeom"];
                                Bd.Cmd.Parameters["@cotsal_coeff_lodeom"].Value = Dr["cotsal_coeff_lodeom"];
                                Bd.Cmd.Parameters["@cotsal_montant_lodeom"].Value = Dr["cotsal_montant_lodeom"];
                                Bd.Cmd.Parameters["@cotsal_coeff_forfait_social"].Value = Dr["cotsal_coeff_forfait_social"];
                                Bd.Cmd.Parameters["@cotsal_tranche_C"].Value = Dr["cotsal_tranche_C"];
                                Bd.Cmd.Parameters["@cotsal_salaire_base"].Value = Dr["cotsal_salaire_base"];
                                Bd.Cmd.Parameters["@cotsal_base_forfait_social_bis"].Value = Dr["cotsal_base_forfait_social_bis"];
                                Bd.Cmd.Parameters["@cotsal_mt_forfait_social_bis"].Value = Dr["cotsal_mt_forfait_social_bis"];
                                Bd.Cmd.Parameters["@cotsal_coeff_forfait_social_bis"].Value = Dr["cotsal_coeff_forfait_social_bis"];


                                Bd.Cmd.ExecuteNonQuery();
                            }

                            /*********** elem_paye *********************************/
                            Bd.Cmd.CommandText = " insert into elem_paye (" +
                            "ep_sal,ep_emploi,ep_num_paye,ep_rub,ep_libelle,ep_dat1,ep_dat2,ep_heures,ep_montant,ep_fix) " +
                            " values (  " +
                            "@ep_sal,@ep_emploi,@ep_num_paye,@ep_rub,@ep_libelle,@ep_dat1,@ep_dat2,@ep_heures,@ep_montant,@ep_fix)";
                            Bd.AjouterParam("@ep_sal", DBNull.Value);
                            Bd.AjouterParam("@ep_emploi", DBNull.Value);
                            Bd.AjouterParam("@ep_num_paye", DBNull.Value);
                            Bd.AjouterParam("@ep_rub", DBNull.Value);
                            Bd.AjouterParam("@ep_libelle", DBNull.Value);
                            Bd.AjouterParam("@ep_dat1", DBNull.Value);
                            Bd.AjouterParam("@ep_dat2", DBNull.Value);
                            Bd.AjouterParam("@ep_heures", DBNull.Value);
                            Bd.AjouterParam("@ep_montant", DBNull.Value);
                            Bd.AjouterParam("@ep_fix", DBNull.Value);

                            // elem_paye rows are single payslip lines; the export reads their
                            // ep_rub code with ep_heures or ep_montant to count days, termination
                            // payments and several yearly totals.
                            foreach (DataRow Dr in ds.Tables["elem_paye"].Rows)
                            {
                                Bd.Cmd.Parameters["@ep_sal"].Value = Dr["ep_sal"];
                                Bd.Cmd.Parameters["@ep_emploi"].Value = Dr["ep_emploi"];
                                Bd.Cmd.Parameters["@ep_num_paye"].Value = Dr["ep_num_paye"];
                                Bd.Cmd.Parameters["@ep_rub"].Value = Dr["ep_rub"];
                                Bd.Cmd.Parameters["@ep_libelle"].Value = Dr["ep_libelle"];
                                Bd.Cmd.Parameters["@ep_dat1"].Value = Dr["ep_dat1"];
                                Bd.Cmd.Parameters["@ep_dat2"].Value = Dr["ep_dat2"];
                                Bd.Cmd.Parameters["@ep_heures"].Value = Dr["ep_heures"];
                                Bd.Cmd.Parameters["@ep_montant"].Value = Dr["ep_montant"];
                                Bd.Cmd.Parameters["@ep_fix"].Value = Dr["ep_fix"];
                                Bd.Cmd.ExecuteNonQuery();
                            }
                            // The commit comes only after all nine tables are refilled, so up to
                            // this point one rollback undoes the deletions and inserts together.
                            Bd.Trans.Commit();
                            Bd.Cmd.Connection.Close();
                            // Shows the first imported company name; if the societe table is empty
                            // this indexer throws after the commit, the generic catch logs it and
                            // the imported data stays committed.
                            fic_ultraLabel4.Text = ds.Tables["societe"].Rows[0]["soc_nom_courant"].ToString();
                        }
                        catch (System.Data.Common.DbException Ex)
                        {
                            // The error is logged before the rollback; the finally block then
                            // closes the connection again, and closing an already closed ADO.NET
                            // connection does not throw.
                            ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                            Bd.Trans.Rollback();
                            Bd.Cmd.Connection.Close();
                        }
                        catch (Exception ex)
                        {
                            // Non-database errors, such as a missing table or column, end up here;
                            // the log tag uses Class_societe._nom_courant, not the soc value read
                            // from the file.
                            ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
                        }
                        finally
                        {
                            Bd.Cmd.Connection.Close();
                        }

                    }
                    else
                    {
                        // Reached only when the chosen path no longer exists by the time it is
                        // checked.
                        MessageBox.Show("le fichier n'existe pas !");
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the database block, including those from the dialog or
                // ReadXml, and logs them with the current company name and Program.maj.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }

        /// <summary>
        /// On charge les tables avec les données demandées
        /// </summary>
        private void charger_tables()
        {
            // The connection is never opened here: DataAdapter.Fill opens a closed connection for
            // each call and closes it again afterwards.
            ClassBD Bd = new ClassBD(Class_var.Get_bd_type(), catalog, Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Fill appends to the rows a table already has, so clearing first keeps a second
                // export from doubling every employee and amount.
                dt_soc.Clear();
                dt_salaries.Clear();
                dt_cotisations.Clear();
                dt_elements.Clear();
                dt_infos_paye.Clear();
                dt_retr_sup.Clear();
                dt_cot_retr_sup.Clear();
                dt_penibilite.Clear();
                // The dates are built as text and parsed with the current culture: with day-first
                // order "31/12/2016" means 31 December, while with month-first order parsing fails
                // and the catch below rethrows. These two parameters serve every query below that
                // names @deb or @fin.
                Bd.AjouterParam("@deb", Convert.ToDateTime("01/01/" + annee.ToString()));
                Bd.AjouterParam("@fin", Convert.ToDateTime("31/12/" + annee.ToString()));
                // No filter: every company row is loaded, and the writer uses only Rows[0].
                Bd.Cmd.CommandText = "select * from societe";
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_soc);
                Bd.Cmd.CommandText = "select * from infos_paye";
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_infos_paye);
                // The join yields one row per employee with the person's columns beside it, so
                // names, address and birth data come from a single row.
                Bd.Cmd.CommandText = "select * from salarie join personne on sal_pers=pers_id";
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_salaries);
                // The date tests sit in the join, so only payslips lying wholly inside the year
                // are kept: one running from 15 December to 14 January fails
                // paye_fin_periode<=@fin and is left out.
                Bd.Cmd.CommandText = "select * from cotisation_sal join paye on paye_id=cotsal_num_paye " +
               " and paye_debut_periode>=@deb and paye_fin_periode<=@fin";
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_cotisations);
                // Same year filter for payslip lines, so day counts and termination amounts only
                // see this year's payslips.
                Bd.Cmd.CommandText = "select * from elem_paye join paye on paye_id=ep_num_paye " +
                    " and paye_debut_periode>=@deb and paye_fin_periode<=@fin";
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_elements);
                // All jobs of every year are loaded; the writer filters by employee and takes the
                // highest emp_id.
                Bd.Cmd.CommandText = "select * from emploi";
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_emploi);
                // retraite sup
                Bd.Cmd.CommandText = "select * from retraite_complementaire join retraite_salarie on rs_retr_id=rc_id";
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_retr_sup);
                // Pension contribution lines are limited to the same whole-year payslips as the
                // main contributions.
                Bd.Cmd.CommandText = "select * from cotisation_retraite join paye on  paye_id=cr_num_paye  " +
                    " and paye_debut_periode>=@deb and paye_fin_periode<=@fin";
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_cot_retr_sup);
                // penibilite
                Bd.Cmd.CommandText = "select * from compte_penibilite where cp_annee=" + annee.ToString();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt_penibilite);
                //
                debut_periode = Convert.ToDateTime(dt_cotisations.Select("paye_id<=min(paye_id)")[0]["paye_debut_periode"]);
                // If no contribution row exists for the year, Select returns an empty array and
                // indexing throws. The catch logs it and passes the error on, so no file is
                // written.
                fin_periode = Convert.ToDateTime(dt_cotisations.Select("paye_id>=max(paye_id)")[0]["paye_fin_periode"]);
            }
            catch (Exception Ex)
            {
                // The error is logged and rethrown so ecrire_fichier_dads stops before the save
                // dialog opens; its own catch then logs the same exception a second time.
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                throw;
            }
        }

        /// <summary>
        /// Calcule le nombre d'equivalents temps plein sur la période
        /// pour les CDI ou CDD
        /// </summary>
        /// <param name="debut"></param>
        /// <param name="fin"></param>
        /// <returns></returns>
        private decimal calcul_effectif_cgss(DateTime debut, DateTime fin)
        {
            // The WHERE keeps jobs overlapping [debut, fin): begun on or before debut and not
            // ended by then, begun inside the range, or ended inside it; a job from 1 March to 30
            // June matches the second test. Only the four listed contract codes count. Each job
            // adds emp_heures_semaine/35, so with a decimal column 35 hours counts 1 and 17.5
            // counts 0.5.
            string quer = "select  sum(emp_heures_semaine/35)   from emploi where " +
                        " ( (emp_date_debut<=@deb and (emp_date_fin is null or emp_date_fin>@deb))  " +
                        " or (emp_date_debut>=@deb and emp_date_debut<@fin)  or (emp_date_fin>=@deb and emp_date_fin<@fin)  ) " +
                        " and (emp_contrat='CDI' or emp_contrat='CDL' or emp_contrat='CDD' or emp_contrat='CDO') ";
            ClassBD Bd = new ClassBD(Class_var.Get_bd_type(), catalog, Class_var.Get_serveur(), Class_var.Get_instance());
            // .Date strips any time of day; the callers pass debut_periode and fin_periode, the
            // first payslip start and the last payslip end of the year.
            Bd.AjouterParam("@deb", debut.Date);
            Bd.AjouterParam("@fin", fin.Date);
            try
            {
                Bd.Cmd.Connection.Open();
                Bd.Cmd.CommandText = quer;
                // Convert.ToInt32 rounds to the nearest integer with ties to even, so a sum of 2.5
                // becomes 2 and 3.5 becomes 4, and the decimal returned has no fraction. When no
                // job matches, SUM yields NULL and Convert.ToInt32 of DBNull throws
                // InvalidCastException, which the catch turns into 0.
                return Convert.ToDecimal(Convert.ToInt32(Bd.Cmd.ExecuteScalar()));

            }
            catch (Exception Ex)
            {
                // Any query or conversion error is logged and 0 is returned, so the totals block
                // then shows a headcount of 0.
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return 0;
            }
            finally
            {
                Bd.Cmd.Connection.Close();
            }

        }
        /// <summary>
        /// suppression des accents
        /// </summary>
        /// <param name="nom"></param>
        /// <returns></returns>
        private string normaliser_nom(string nom)
        {
            try
            {
                // Replacements run in order, then one pass turns double spaces into single ones,
                // then Trim and ToUpper. "rue de l'église, n°3" becomes "rue de l'eglise  n3",
                // then "rue de leglise n3", then "RUE DE LEGLISE N3". Only the lowercase è, é, ê
                // and ë are replaced; other accented letters pass through, and the ASCII writer
                // later turns them into '?'. Three spaces in a row become two, since Replace does
                // a single pass.
                return nom.Replace("è", "e").Replace("é", "e").Replace(".", " ").Replace("ê", "e").Replace("ë", "e").Replace(";", " ")
                .Replace(",", " ").Replace("-", " ").Replace("°", "").Replace("'", "").Replace("  ", " ").Trim().ToUpper();
            }
            catch (Exception Ex)
            {
                // A null nom throws a NullReferenceException here; the catch logs it and returns
                // null, which string concatenation writes as nothing.
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return nom;
            }
        }

        /// <summary>
        /// supprime les / des dates
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        private string normaliser_date(DateTime date)
        {
            try
            {
                // ToShortDateString follows the current culture: under fr-FR, 31 December 2016
                // gives "31/12/2016" and then "31122016", while a month-first culture would give
                // "12312016" instead.
                return date.ToShortDateString().Replace("/", "");
            }
            catch (Exception Ex)
            {
                // A DateTime cannot be null, so this catch only covers formatting failures; it
                // logs and returns an empty string, leaving the quoted value empty.
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return "";
            }
        }

        /// <summary>
        /// supprime les virgules des décimaux
        /// </summary>
        /// <param name="mt"></param>
        /// <param name="nb_chiffres"></param>
        /// <returns></returns>
        private string normaliser_decimal(decimal mt, int nb_chiffres)
        {
            try
            {
                // Zero digits means a rounded integer: Math.Round rounds ties to even, so 12.5
                // gives "12" and 13.5 gives "14"; a value beyond the int range makes the cast
                // throw OverflowException and the catch returns "".
                if (nb_chiffres == 0)
                {
                    int mt_arr = (int)Math.Round(mt);
                    return mt_arr.ToString();
                }
                else
                {
                    // Always two decimals; under a comma culture 1234.5 formats as "1234,50" and
                    // the Replace turns it into "1234.50". The "0.00" format has no grouping, so
                    // no thousands separator appears.
                    string Res = mt.ToString("0.00").Replace(",", ".");
                    if (nb_chiffres > 0)
                    {
                        // Left-pads with zeros to a total length that counts the point and
                        // decimals: with a width of 12, "1234.50" (7 characters) becomes
                        // "000001234.50". Longer strings are not cut, and a width below zero adds
                        // nothing.
                        while (Res.Length < nb_chiffres)
                        {
                            Res = "0" + Res;
                        }
                    }
                    return Res;
                }
            }
            catch (Exception Ex)
            {
                // Any error is logged and an empty string comes back, so the line is still written
                // with an empty value.
                ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return "";
            }
        }

        /// <summary>
        /// Fonction principale d'écriture du fichier DADS U
        /// </summary>
        private void ecrire_fichier_dads()
        {
            // log holds the employee being written and is put in front of the error message, so a
            // failure names the last employee started.
            string log = "";
            // Declared outside the try so the finally block can close the stream on every exit
            // path, including the early return when a PCS code is refused.
            StreamWriter strm = null;
            try
            {
                // A blank box gives 1; non-numeric text throws FormatException before anything is
                // loaded, and the catch logs it. The textbox allows at most two characters, so the
                // largest value is 99.
                int num_ordre = 1;
                if (ordre_textBox1.Text.Trim() != "")
                {
                    num_ordre = Convert.ToInt32(ordre_textBox1.Text);
                }
                // Tables load before the save dialog appears; if the year has no payslip or a
                // query fails, charger_tables rethrows and no dialog opens and no file is written.
                charger_tables();
                // The default name uses soc, which an earlier import_xml may have changed to the
                // imported company name.
                saveFileDialog1.FileName = "dadsu " + soc + ".D";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    FILE_DADS = saveFileDialog1.FileName;
                    // An existing file is deleted first; if it is locked the IOException is logged
                    // and nothing is written.
                    if (File.Exists(FILE_DADS))
                        File.Delete(FILE_DADS);
                    // nb_lig counts every line written; each WriteLine below is followed by
                    // nb_lig++ because the total is written in the last block.
                    int nb_lig = 0;
                    string calendrier = "V01X11";
                    // siren and code_emetteur are fixed strings reused in the sender block and the
                    // company block, so changing one changes all those lines.
                    string siren = "000000000";
                    string code_emetteur = "00027";
                    string secteur_at = " ";
                    string risque_at = "";
                    // Keeps the two-character prefix of the chosen item, for example "02" from "02
                    // : commerce"; it is written in the incapacity lines and in the totals block.
                    string secteur_choisi = secteur_comboBox1.SelectedItem.ToString().Substring(0, 2);
                    // bralezo is never set to true in this form, so the sector and risk always
                    // come from the first infos_paye row.
                    if (bralezo)
                    {
                        secteur_at = "01";
                        risque_at = "741GB";
                    }
                    else
                    {
                        // Only the first infos_paye row is read; an empty table throws
                        // IndexOutOfRangeException, and since the stream is not yet open, no file
                        // is created.
                        secteur_at = dt_infos_paye.Rows[0]["ip_secteur_at"].ToString();
                        risque_at = dt_infos_paye.Rows[0]["ip_risque_at"].ToString();
                    }
                    // These four totals span all employees; the per-employee loop adds to them and
                    // the totals block writes them.
                    decimal mt_taxe_app = 0;
                    decimal mt_tranche_ac = 0;
                    decimal mt_part_form = 0;
                    decimal mt_participation = 0;
                    // The headcount is computed before the file opens and returns 0 on failure
                    // instead of stopping the export.
                    decimal eff_cgss = calcul_effectif_cgss(debut_periode, fin_periode);
                    // false overwrites the file; Encoding.ASCII writes every character outside
                    // ASCII as '?', which is why names and addresses go through normaliser_nom
                    // first.
                    strm = new StreamWriter(FILE_DADS, false, System.Text.Encoding.ASCII);
                    // Fixed sender block: each line is a code, a comma and a value in single
                    // quotes, and no value in this block depends on the database except the year
                    // line.
                    strm.WriteLine("S10.G01.00.001.001,'" + siren + "'"); nb_lig++;
                    strm.WriteLine("S10.G01.00.001.002,'" + code_emetteur + "'"); nb_lig++;
                    strm.WriteLine("S10.G01.00.002,'DUPONT JEAN'"); nb_lig++;
                    strm.WriteLine("S10.G01.00.003.001,'RESIDENCE EXEMPLE'"); nb_lig++;
                    strm.WriteLine("S10.G01.00.003.006,'1 RUE EXEMPLE'"); nb_lig++;
                    strm.WriteLine("S10.G01.00.003.010,'00000'"); nb_lig++;
                    strm.WriteLine("S10.G01.00.003.012,'VILLE EXEMPLE'"); nb_lig++;
                    // The year followed by "001", so 2016 gives "2016001".
                    string date_heure = annee.ToString() + "001";
                    strm.WriteLine("S10.G01.00.004,'" + date_heure + "'"); nb_lig++;
                    strm.WriteLine("S10.G01.00.005,'GESTATIO'"); nb_lig++;
                    strm.WriteLine("S10.G01.00.006,'BRALEZO'"); nb_lig++;
                    strm.WriteLine("S10.G01.00.007,'2.16'"); nb_lig++;
                    strm.WriteLine("S10.G01.00.009,'40'"); nb_lig++;
                    strm.WriteLine("S10.G01.00.010,'02'"); nb_lig++;
                    strm.WriteLine("S10.G01.00.011,'" + calendrier + "'"); nb_lig++;
                    strm.WriteLine("S10.G01.00.012,'01'"); nb_lig++;
                    strm.WriteLine("S10.G01.01.001.001,'01'"); nb_lig++;
                    strm.WriteLine("S10.G01.01.001.002,'DUPONT PIERRE'"); nb_lig++;
                    strm.WriteLine("S10.G01.01.002,'02'"); nb_lig++;
                    strm.WriteLine("S10.G01.01.005,'contact@editeur.example'"); nb_lig++;
                    strm.WriteLine("S10.G01.01.006,'0600000000'"); nb_lig++;
                    strm.WriteLine("S10.G01.01.007,'0200000000'"); nb_lig++;
                    strm.WriteLine("S10.G01.05.013.001,'" + siren + "'"); nb_lig++;
                    strm.WriteLine("S10.G01.05.013.002,'" + code_emetteur + "'"); nb_lig++;
                    strm.WriteLine("S10.G01.05.015.001,'contact@editeur.example'"); nb_lig++;
                    //
                    // S20
                    string siret = dt_soc.Rows[0]["soc_siret"].ToString().Replace(" ", "").Trim();
                    // Spaces are removed from the SIRET first, so "123 456 789 00012" becomes
                    // "12345678900012"; its first nine characters "123456789" go here and
                    // Substring(9, 5) gives "00012" for the establishment lines. Fewer than 14
                    // characters throws ArgumentOutOfRangeException, and the catch leaves a partly
                    // written file.
                    strm.WriteLine("S20.G01.00.001,'" + siret.Substring(0, 9) + "'"); nb_lig++;
                    strm.WriteLine("S20.G01.00.002,'" + dt_soc.Rows[0]["soc_raison_sociale"].ToString().Trim() + "'"); nb_lig++;
                    // The declared period runs from the start of the year's first payslip to the
                    // end of its last one, as set by charger_tables.
                    strm.WriteLine("S20.G01.00.003.001,'" + normaliser_date(debut_periode) + "'"); nb_lig++;
                    strm.WriteLine("S20.G01.00.003.002,'" + normaliser_date(fin_periode) + "'"); nb_lig++;
                    strm.WriteLine("S20.G01.00.004.001,'01'"); nb_lig++;
                    // The checkbox picks one of two values for this line and also adds the
                    // previous order number line further down.
                    if (annul_checkBox1.Checked)
                    {
                        strm.WriteLine("S20.G01.00.004.002,'59'"); nb_lig++;
                    }
                    else
                    {
                        strm.WriteLine("S20.G01.00.004.002,'51'"); nb_lig++;
                    }
                    strm.WriteLine("S20.G01.00.005,'11'"); nb_lig++;
                    strm.WriteLine("S20.G01.00.007,'01'"); nb_lig++;
                    strm.WriteLine("S20.G01.00.008,'" + siret.Substring(9, 5) + "'"); nb_lig++;
                    strm.WriteLine("S20.G01.00.009.006,'" + dt_soc.Rows[0]["soc_adresse1"].ToString().ToUpper() + "'"); nb_lig++;
                    strm.WriteLine("S20.G01.00.009.010,'" + dt_soc.Rows[0]["soc_cpost"].ToString().ToUpper() + "'"); nb_lig++;
                    strm.WriteLine("S20.G01.00.009.012,'" + dt_soc.Rows[0]["soc_bdis"].ToString().ToUpper() + "'"); nb_lig++;
                    // num_ordre is written as parsed, without padding, so 1 gives '1'.
                    strm.WriteLine("S20.G01.00.013.002,'" + num_ordre + "'");nb_lig++;
                    if (annul_checkBox1.Checked)
                    {
                        // Only with the checkbox ticked: an order number of 2 gives '1' here, and
                        // 1 gives '0'.
                        strm.WriteLine("S20.G01.00.013.004,'" + (num_ordre-1).ToString() + "'"); nb_lig++;
                    }
                    strm.WriteLine("S20.G01.00.018,'A00'"); nb_lig++;// code effet formation pro
                    strm.WriteLine("S20.G01.05.014.001,'" + siren + "'"); nb_lig++;
                    strm.WriteLine("S20.G01.05.014.002,'" + code_emetteur + "'"); nb_lig++;
                    strm.WriteLine("S20.G01.05.016.001,'contact@editeur.example'"); nb_lig++;

                    // S30
                    int num_salarie = 0;
                    // Every employee row is visited, but only those with contribution rows in the
                    // year produce S30 to S65 lines.
                    foreach (DataRow Dr in dt_salaries.Rows)
                    {
                        num_salarie = Convert.ToInt32(Dr["sal_id"]);
                        // The filter is a DataTable expression built by concatenating sal_id; the
                        // sort puts the earliest payslip at index 0 and the latest at the end,
                        // which the start and end dates below rely on.
                        DataRow[] DrcSala = dt_cotisations.Select("cotsal_num_sala=" + Dr["sal_id"].ToString(),
                                "paye_debut_periode asc, paye_id asc");
                        // Employees without a payslip in the year are skipped entirely and do not
                        // touch the company totals.
                        if (DrcSala.Length != 0)
                        {
                            // Set before any line of this employee is written, so an error
                            // anywhere below is logged with this name and number.
                            log = "s30 : " + Dr["pers_nom"].ToString() + " nu secu=" + Dr["sal_num_secu"].ToString();
                            // Only the first 13 characters of the trimmed number are written; a
                            // shorter number throws ArgumentOutOfRangeException and stops the
                            // export.
                            strm.WriteLine("S30.G01.00.001,'" + Dr["sal_num_secu"].ToString().Trim().Substring(0, 13) + "'"); nb_lig++;
                            string nom = Dr["pers_nom"].ToString();
                            // A non-blank maiden name replaces pers_nom; both go through
                            // normaliser_nom before writing.
                            if (Dr["sal_nom_jf"].ToString().Trim() != "")
                            {
                                nom = Dr["sal_nom_jf"].ToString().Trim();
                            }
                            nom = normaliser_nom(nom);
                            strm.WriteLine("S30.G01.00.002,'" + nom + "'"); nb_lig++;
                            string prenom = normaliser_nom(Dr["pers_prenom"].ToString());
                            strm.WriteLine("S30.G01.00.003,'" + prenom + "'"); nb_lig++;
                            // pers_civ must hold an integer or FormatException stops the export;
                            // anything at or above 2 becomes 2, and the "0" prefix gives '01' or
                            // '02', while 0 would give '00'.
                            int civilite = Convert.ToInt32(Dr["pers_civ"].ToString());
                            if (civilite >= 2)
                            {
                                civilite = 2;
                            }
                            strm.WriteLine("S30.G01.00.007,'0" + civilite.ToString() + "'"); nb_lig++;
                            strm.WriteLine("S30.G01.00.008.006,'" + normaliser_nom(Dr["pers_adr1"].ToString()) + "'"); nb_lig++;
                            strm.WriteLine("S30.G01.00.008.010,'" + Dr["pers_cpost"].ToString() + "'"); nb_lig++;
                            strm.WriteLine("S30.G01.00.008.012,'" + normaliser_nom(Dr["pers_bdis"].ToString()) + "'"); nb_lig++;
                            // A missing birth date is DBNull, and Convert.ToDateTime of DBNull
                            // throws InvalidCastException, ending the export.
                            strm.WriteLine("S30.G01.00.009,'" + normaliser_date(Convert.ToDateTime(Dr["pers_date_naiss"])) + "'"); nb_lig++;
                            strm.WriteLine("S30.G01.00.010,'" + Dr["sal_commune_naissance"].ToString() + "'"); nb_lig++;
                            strm.WriteLine("S30.G01.00.011,'" + Dr["sal_departement_naissance"].ToString() + "'"); nb_lig++;
                            string pays = normaliser_nom(Dr["sal_pays_naissance"].ToString().Trim());
                            // After normalising, any country starting with "FRAN" is written as
                            // "FRANCE", so "France métropolitaine" also becomes "FRANCE"; other
                            // values stay uppercased as typed.
                            if (pays.ToUpper().StartsWith("FRAN"))
                            {
                                pays = "FRANCE";
                            }
                            strm.WriteLine("S30.G01.00.012,'" + pays + "'"); nb_lig++;
                            string nation = normaliser_nom(Dr["sal_nationalite"].ToString().Trim());
                            // The prefix test covers spellings normaliser_nom leaves accented:
                            // "française" becomes "FRANÇAISE", which starts with "FRAN" and is
                            // written as "FRANCAISE".
                            if (nation.ToUpper().StartsWith("FRAN"))
                            {
                                nation = "FRANCAISE";
                            }
                            strm.WriteLine("S30.G01.00.013,'" + nation + "'"); nb_lig++;
                            // s40
                            DateTime debut = Convert.ToDateTime(DrcSala[0]["paye_debut_periode"]);
                            // The employee's start is the start of their earliest payslip in the
                            // year, not their hiring date.
                            strm.WriteLine("S40.G01.00.001,'" + normaliser_date(debut) + "'");nb_lig++;
                            string motif_debut = "097";
                            // A start later than the year's earliest payslip start gives "001",
                            // otherwise "097": with debut_periode on 1 January, a first payslip
                            // starting 1 April gives "001".
                            if (debut > debut_periode)
                            {
                                motif_debut = "001";
                            }
                            strm.WriteLine("S40.G01.00.002.001,'" + motif_debut + "'");nb_lig++;
                            // The end is taken from the latest payslip, and may be moved earlier
                            // below by the job's end date.
                            DateTime fin = Convert.ToDateTime(DrcSala[DrcSala.Length - 1]["paye_fin_periode"]);
                            string motif_contrat = "098";
                            string emp_nature_contrat = "098";
                            // The job with the highest emp_id is used; an employee with no job row
                            // makes the [0] indexer throw and stops the export.
                            DataRow DrEmploi = dt_emploi.Select("emp_num_sala=" + Dr["sal_id"].ToString(), "emp_id desc")[0];
                            DateTime fin_emp = fin;
                            // The PCS code is read here and checked for length when its line is
                            // written.
                            string pcs = DrEmploi["emp_code_pcs_ese"].ToString().Trim();
                            // Only a job with an end date sets fin_emp and takes its motif code;
                            // without one, the motif and nature both stay "098".
                            if (DrEmploi["emp_date_fin"].ToString().Trim() != "")
                            {
                                fin_emp = Convert.ToDateTime(DrEmploi["emp_date_fin"]);
                                motif_contrat = DrEmploi["emp_code_motif"].ToString();
                            }
                            // Motif "999" sets the nature to "010" before the switch, which has no
                            // case for it, so "010" is kept.
                            if (motif_contrat == "999")
                            {
                                emp_nature_contrat = "010";//CDD APRES TRANSFORM EN CDI
                            }
                            if (motif_contrat == "999")
                            {
                                emp_nature_contrat = "010";//CDD APRES TRANSFORM EN CDI
                            }
                            // Maps the job's motif code to a nature code: "020" gives "012" and
                            // "031" gives "008"; a motif not listed keeps the value set above,
                            // "098" or "010".
                            switch (motif_contrat)
                            {
                                case "031":// Intérim
                                    emp_nature_contrat = "008";
                                    break;

                                case "059":// Va Etre T in déterminé ou CDD apres
                                    emp_nature_contrat = "010";
                                    break;

                                case "020":// CDD
                                    emp_nature_contrat = "012";
                                    break;

                                case "038":// Contrat aidé - CUI ou CIE
                                    emp_nature_contrat = "016";
                                    break;

                                case "066":// Contrat d'insertion par l'activité
                                    emp_nature_contrat = "018";
                                    break;

                                case "043":// Contrat jeune en entreprise
                                    emp_nature_contrat = "138";
                                    break;
                            }

                            // The earlier of the two ends wins: a last payslip ending 31 December
                            // with a job ended 15 November writes 15 November.
                            if (fin_emp < fin)
                            {
                                fin = fin_emp;
                            }
                            strm.WriteLine("S40.G01.00.003,'" + normaliser_date(fin) + "'");nb_lig++;
                            strm.WriteLine("S40.G01.00.004.001,'" + emp_nature_contrat + "'"); nb_lig++;
                            // The last five characters of the SIRET identify the establishment
                            // here as in the company and totals blocks.
                            strm.WriteLine("S40.G01.00.005,'" + siret.Substring(9, 5) + "'"); nb_lig++;
                            strm.WriteLine("S40.G10.00.005,'10'"); nb_lig++;
                            strm.WriteLine("S40.G10.00.008.001,'01'"); nb_lig++;
                            strm.WriteLine("S40.G10.00.008.002,'01'"); nb_lig++;
                            strm.WriteLine("S40.G10.00.009.001,'01'"); nb_lig++;
                            strm.WriteLine("S40.G10.00.009.002,'16'"); nb_lig++;// +8.0.6
                            string emploi = normaliser_nom(DrEmploi["emp_libelle"].ToString().Trim());
                            strm.WriteLine("S40.G10.00.010,'" + emploi + "'"); nb_lig++;
                            // il faut mettre un page si obligatoire
                            if (pcs.Length == 4)
                            {
                                // Exactly four characters are accepted as they are; their content
                                // is not checked.
                                strm.WriteLine("S40.G10.05.011.001,'" + pcs + "'"); nb_lig++;
                            }
                            else
                            {
                                // Any other length asks the user; Yes writes a fixed replacement
                                // code, No ends the export.
                                if (MessageBox.Show("probleme code pcs ese :" + pcs + " pour " + nom + "\nRemplacer par 554J ?", "PCS ESE ABSENT", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    strm.WriteLine("S40.G10.05.011.001,'554J'"); nb_lig++;
                                }
                                else
                                {
                                    MessageBox.Show("Abandon");
                                    // Returning inside the try runs the finally block, which
                                    // closes the stream and leaves the lines written so far in the
                                    // file; this.Close is skipped, so the form stays open.
                                    return;
                                }
                            }

                            // Defaults for the contract status and its companion value, changed by
                            // the switch below.
                            string statut_conv = "01";
                            string gene_conv = "90";
                            // si cdd
                            string contrat = DrEmploi["emp_contrat"].ToString().Trim().ToUpper();
                            // Maps the trimmed, uppercased contract code: "CDI" and "CDL" give
                            // "01", "PRO" gives "27" with "61", "JEU" gives "27" with "22", and
                            // any code not listed gives "02".
                            switch (contrat)
                            {
                                case "CDI":
                                    statut_conv = "01";
                                    break;
                                case "CDL":
                                    statut_conv = "01";
                                    break;
                                case "CDD":
                                    statut_conv = "02";
                                    break;
                                case "CDR":
                                    statut_conv = "02";
                                    break;
                                case "CDO":
                                    statut_conv = "02";
                                    break;
                                case "PRO":
                                    statut_conv = "27";
                                    gene_conv = "61";
                                    break;
                                case "APE":
                                    statut_conv = "04";
                                    break;
                                case "APN":
                                    statut_conv = "05";
                                    break;
                                case "JEU":
                                    statut_conv = "27";
                                    gene_conv = "22";
                                    break;
                                case "CAE":
                                    statut_conv = "27";
                                    break;
                                default:
                                    statut_conv = "02";
                                    break;
                            }
                            strm.WriteLine("S40.G10.05.012.001,'" + statut_conv + "'"); nb_lig++;
                            strm.WriteLine("S40.G10.05.012.002,'01'"); nb_lig++;
                            strm.WriteLine("S40.G10.05.012.003,'" + gene_conv + "'"); nb_lig++;
                            strm.WriteLine("S40.G10.05.013.004,'90'"); nb_lig++;
                            string type_bulletin = "07";
                            string niv_classif = "04";
                            // Category drives two values: "AM" gives "05" and "04"; "CA" or "AG"
                            // give "04" and "01"; every other category keeps "07" and "04".
                            if (DrEmploi["emp_categorie"].ToString().ToUpper() == "AM")
                            {
                                type_bulletin = "05";
                            }
                            else if (DrEmploi["emp_categorie"].ToString().ToUpper() == "CA")
                            {
                                type_bulletin = "04";
                                niv_classif = "01";
                            }
                            else if (DrEmploi["emp_categorie"].ToString().ToUpper() == "AG")
                            {
                                type_bulletin = "04";
                                niv_classif = "01";
                            }
                            strm.WriteLine("S40.G10.05.015.001,'" + type_bulletin + "'"); nb_lig++;
                            strm.WriteLine("S40.G10.05.015.002,'" + niv_classif + "'"); nb_lig++;
                            // The convention code comes from the static
                            // Class_infos_paye._code_idcc, not from the infos_paye row loaded
                            // here.
                            strm.WriteLine("S40.G10.05.016,'" + Class_infos_paye._code_idcc + "'"); nb_lig++;
                            string classement = "SANS CLASSEMENT CONVENTIONNEL";
                            // emp_coef is written only when it is a positive integer; text that is
                            // not an integer throws FormatException, and blank or 0 writes the
                            // fixed label.
                            if (DrEmploi["emp_coef"].ToString().Trim() != "" && Convert.ToInt32(DrEmploi["emp_coef"]) > 0)
                            {
                                classement = DrEmploi["emp_coef"].ToString();
                            }
                            strm.WriteLine("S40.G10.05.017,'" + classement + "'"); nb_lig++;
                            // Statuses "27" and "02" get one extra line; "01", "04" and "05" do
                            // not.
                            if (statut_conv == "27" || statut_conv == "02")
                            {
                                strm.WriteLine("S40.G10.05.019,'03'"); nb_lig++;// CDD DATE d'effet p.ex 2003 en blocs 2015
                            }
                            //
                            strm.WriteLine("S40.G15.00.001,'10'"); nb_lig++;
                            // These accumulators are declared inside the loop, so each employee
                            // starts from zero.
                            decimal mt_heures = 0;
                            decimal nb_jours = 0;
                            decimal mt_tranches = 0;
                            decimal mt_tranche_A = 0;
                            decimal mt_imposable = 0;
                            decimal nb_heures_ajoutees = 0;
                            decimal taux_at = 0;
                            decimal mt_base_csg = 0;
                            decimal nb_heures_sup = 0;
                            foreach (DataRow DrCot in DrcSala)
                            {
                                // mt_taxe_app and mt_participation are declared before the loop,
                                // so they grow across all employees for the totals block.
                                mt_taxe_app += Convert.ToDecimal(DrCot["cotsal_mt_taxe_apprentissage"]);
                                mt_participation += Convert.ToDecimal(DrCot["cotsal_mt_participation_formation"]) +
                                   Convert.ToDecimal(DrCot["cotsal_mt_participation_formation_cdd"]);
                                // Only employees with status "02" add their tranche sum to
                                // mt_part_form, which is written as a separate total.
                                if (statut_conv == "02")
                                {
                                    mt_part_form += Convert.ToDecimal(DrCot["cotsal_tranche_A"]) +
                                    Convert.ToDecimal(DrCot["cotsal_tranche_B"]) + Convert.ToDecimal(DrCot["cotsal_tranche_C"]);
                                }
                                // Assigned, not added, so the rate of the last payslip in date
                                // order is the one written.
                                taux_at = Convert.ToDecimal(DrCot["cotsal_AT_pp"]);
                                mt_base_csg += Convert.ToDecimal(DrCot["cotsal_base_csg"]);
                                mt_heures += Convert.ToDecimal(DrCot["cotsal_total_heures"]);
                                // Tranches A, B and C add up; twelve payslips with 1500 in A and
                                // zero in B and C give 18000.
                                mt_tranches += Convert.ToDecimal(DrCot["cotsal_tranche_A"]) +
                                    Convert.ToDecimal(DrCot["cotsal_tranche_B"]) + Convert.ToDecimal(DrCot["cotsal_tranche_C"]);
                                mt_tranche_A += Convert.ToDecimal(DrCot["cotsal_tranche_A"]);
                                mt_imposable += Convert.ToDecimal(DrCot["cotsal_salaire_imposable"]);
                                // Only for 2013 is the employer's mutuelle share added to taxable
                                // pay.
                                if (annee == 2013)
                                {
                                    mt_imposable += Convert.ToDecimal(DrCot["cotsal_mutuelle_pp"]);
                                }
                            }
                            // The employee's tranche total is added to the company total written
                            // in the totals block.
                            mt_tranche_ac += mt_tranches;
                            // Day counts come from payslip lines with rubric 300: their ep_heures
                            // values are summed into nb_jours.
                            foreach (DataRow DrEleLe in dt_elements.Select("ep_sal=" + Dr["sal_id"].ToString()))
                            {
                                if (Convert.ToInt32(DrEleLe["ep_rub"]) == 300)
                                {
                                    nb_jours += Convert.ToDecimal(DrEleLe["ep_heures"]);
                                }

                            }
                            // Weekly hours times 52/12/26 give hours per day: 35 hours gives about
                            // 5.8333, times 220 days gives about 1283.33, and 1300 hours paid
                            // minus that gives about 16.67. Paid hours below that base give a
                            // negative value.
                            nb_heures_sup = mt_heures - Convert.ToDecimal(DrEmploi["emp_heures_semaine"]) * 52 / 12 / 26 * nb_jours;
                            // ToString uses the current culture, so the Replace keeps a dot as
                            // decimal separator in every amount written this way.
                            strm.WriteLine("S40.G15.00.003,'" + mt_heures.ToString().Replace(",", ".") + "'"); nb_lig++;
                            // Weekly hours as a percent of 35, rounded half away from zero: 24
                            // hours gives 68.57. The line is only written below 100, so 35 hours
                            // or more writes nothing.
                            decimal pourc_temps = Math.Round(Convert.ToDecimal(DrEmploi["emp_heures_semaine"]) * 100 / 35, 2, MidpointRounding.AwayFromZero);
                            if (pourc_temps < (decimal)100.00)
                            {
                                strm.WriteLine("S40.G15.00.020.001,'" + pourc_temps.ToString().Replace(",", ".") + "'"); nb_lig++;
                            }
                            strm.WriteLine("S40.G15.00.022.001,'" + mt_heures.ToString().Replace(",", ".") + "'"); nb_lig++;
                            // nb_heures_ajoutees stays 0 in this method, so this value equals the
                            // total hours.
                            strm.WriteLine("S40.G15.00.022.002,'" + (mt_heures - nb_heures_ajoutees).ToString().Replace(",", ".") + "'"); nb_lig++;
                            // 35 weekly hours or more gives '10', fewer gives '20'.
                            if (Convert.ToDecimal(DrEmploi["emp_heures_semaine"]) >= 35)
                            {
                                strm.WriteLine("S40.G15.05.013.001,'10'"); nb_lig++;
                            }
                            else
                            {
                                strm.WriteLine("S40.G15.05.013.001,'20'"); nb_lig++;
                            }
                            strm.WriteLine("S40.G15.05.025.001,'10'"); nb_lig++;
                            strm.WriteLine("S40.G15.05.025.002,'151.67'"); nb_lig++;
                            // Weekly hours times 52/12, rounded to two decimals and capped: 35
                            // gives 151.67, 39 gives 169.00 capped to 151.67, 24 gives 104.00.
                            decimal nb_h_base_mens = Math.Round(Convert.ToDecimal(DrEmploi["emp_heures_semaine"]) * 52 / 12, 2, MidpointRounding.AwayFromZero);
                            if (nb_h_base_mens > (decimal)151.67)
                            {
                                nb_h_base_mens = (decimal)151.67;
                            }
                            strm.WriteLine("S40.G15.05.025.003,'" + nb_h_base_mens.ToString().Replace(",", ".") + "'"); nb_lig++;
                            strm.WriteLine("S40.G20.00.018.002,'200'"); nb_lig++;
                            strm.WriteLine("S40.G20.00.018.003,'200'"); nb_lig++;
                            strm.WriteLine("S40.G20.00.018.004,'200'"); nb_lig++;// classif professionnelle eta 200=c50%
                            // secteur_at and risque_at live outside the employee loop, so a
                            // default filled in here stays for every later employee.
                            if (secteur_at.Trim() == "")
                            {
                                secteur_at = "01";
                            }
                            strm.WriteLine("S40.G25.00.025,'" + secteur_at + "'"); nb_lig++;
                            if (risque_at.Trim() == "")
                            {
                                risque_at = "505ZB";// 740JA BOULANGERIE
                            }
                            strm.WriteLine("S40.G25.00.026,'" + risque_at + "'"); nb_lig++;
                            // Written with the culture-dependent ToString and the comma swapped
                            // for a dot, unlike the "0.00" format used for the next line.
                            strm.WriteLine("S40.G25.00.028,'" + taux_at.ToString().Replace(",", ".") + "'"); nb_lig++;
                            strm.WriteLine("S40.G25.00.029,'" + nb_heures_sup.ToString("0.00").Replace(",", ".") + "'"); nb_lig++;
                            strm.WriteLine("S40.G28.05.029.001,'" + mt_tranches.ToString().Replace(",", ".") + "'"); nb_lig++;
                            strm.WriteLine("S40.G28.05.029.003,'01'"); nb_lig++;
                            strm.WriteLine("S40.G28.05.029.004,'0'"); nb_lig++;
                            strm.WriteLine("S40.G28.05.030.001,'" + mt_tranche_A.ToString().Replace(",", ".") + "'"); nb_lig++;
                            // The termination block needs a job end date on or before fin_periode;
                            // open-ended jobs and jobs ending later skip it.
                            if (DrEmploi["emp_date_fin"].ToString().Trim() != "")
                            {
                                if (Convert.ToDateTime(DrEmploi["emp_date_fin"]) <= fin_periode)
                                {
                                    int num_paye = 0;
                                    decimal mt_indem = 0;
                                    // Lines are sorted by ep_num_paye descending, so the first row
                                    // fixes num_paye as the highest payroll number, and only
                                    // rubric 700 amounts on that payroll are summed.
                                    foreach (DataRow DrEleLe in dt_elements.Select("ep_sal=" + Dr["sal_id"].ToString(), "ep_num_paye desc"))
                                    {
                                        if (num_paye == 0)
                                        {
                                            num_paye = Convert.ToInt32(DrEleLe["ep_num_paye"]);
                                        }
                                        if (DrEleLe["ep_rub"].ToString().Trim() != "" && Convert.ToInt32(DrEleLe["ep_rub"]) == 700 && Convert.ToInt32(DrEleLe["ep_num_paye"]) == num_paye)
                                        {
                                            mt_indem += Convert.ToDecimal(DrEleLe["ep_montant"]);
                                        }
                                    }
                                    // The motif picks the code written: "012" gives '201' and
                                    // turns a zero amount into 0.01; "016" gives '103' and "138"
                                    // gives '003' with the amount as it is, even 0.00. Any other
                                    // motif writes no termination lines.
                                    if (DrEmploi["emp_code_motif"].ToString() == "012")
                                    {
                                        strm.WriteLine("S40.G28.15.001,'201'"); nb_lig++;
                                        if (mt_indem == 0)
                                        {
                                            mt_indem = (decimal)0.01;
                                        }
                                        // Width 4 only pads short values: 0.01 stays "0.01" and
                                        // 850 becomes "850.00".
                                        strm.WriteLine("S40.G28.15.002,'" + normaliser_decimal(mt_indem, 4) + "'"); nb_lig++;
                                    }
                                    else if (DrEmploi["emp_code_motif"].ToString() == "016")
                                    {
                                        strm.WriteLine("S40.G28.15.001,'103'");nb_lig++;// ale
                                        strm.WriteLine("S40.G28.15.002,'" + normaliser_decimal(mt_indem, 4) + "'"); nb_lig++;
                                    }
                                    else if (DrEmploi["emp_code_motif"].ToString() == "138")
                                    {
                                        strm.WriteLine("S40.G28.15.001,'003'"); nb_lig++;// lic eco
                                        strm.WriteLine("S40.G28.15.002,'" + normaliser_decimal(mt_indem, 4) + "'"); nb_lig++;
                                    }
                                }
                            }
                            // Only status "04" writes these two lines, with the tranche A total as
                            // the second value.
                            if (statut_conv == "04")
                            {
                                strm.WriteLine("S40.G30.03.001,'67'"); nb_lig++;// taux de cotis de droit commun
                                strm.WriteLine("S40.G30.03.002.001,'" + mt_tranche_A.ToString().Replace(",", ".") + "'"); nb_lig++;
                            }

                            // The CSG base summed over the employee's payslips; the next line is
                            // fixed.
                            strm.WriteLine("S40.G30.04.001,'" + mt_base_csg.ToString().Replace(",", ".") + "'"); nb_lig++;
                            strm.WriteLine("S40.G30.04.002,'00.00'"); nb_lig++;
                            // Blank reduction cells are skipped so Convert.ToDecimal never sees an
                            // empty value.
                            decimal mt_fillon = 0;
                            foreach (DataRow DrCot in DrcSala)
                            {
                                if (DrCot["cotsal_REDUCTION_fillon"].ToString().Trim().Length > 0)
                                {
                                    mt_fillon += Convert.ToDecimal(DrCot["cotsal_REDUCTION_fillon"]);
                                }
                            }
                            // Hourly rate used below: 9.67 for 2016, 9.61 for 2015 and for every
                            // other year.
                            decimal smic = (decimal)9.61;
                            if (annee == 2015)
                            {
                                smic = (decimal)9.61;
                            }
                            else if (annee == 2016)
                            {
                                smic = (decimal)9.67;
                            }
                            else
                            {
                                // Shown once per employee written, since it runs inside the loop;
                                // the export continues with 9.61.
                                MessageBox.Show("smic a faire");
                            }
                            // Computed hours times the rate: 16.67 hours at 9.67 gives 161.1989,
                            // written "161.20".
                            strm.WriteLine("S40.G30.40.001,'" + (nb_heures_sup * smic).ToString("0.00").Replace(",", ".") + "'"); nb_lig++;
                            strm.WriteLine("S40.G30.40.002,'" + mt_tranches.ToString("0.00").Replace(",", ".") + "'"); nb_lig++;
                            strm.WriteLine("S40.G30.40.003,'" + mt_fillon.ToString("0.00").Replace(",", ".") + "'"); nb_lig++;
                            strm.WriteLine("S40.G30.40.005,'" + (nb_heures_sup * smic).ToString("0.00").Replace(",", ".") + "'"); nb_lig++;
                            // The tranche total is written only if it does not exceed 2.5 times
                            // hours times rate: with 16.67 hours at 9.67 the limit is about
                            // 403.00, so a total of 18000 writes '0.00'.
                            if (mt_tranches <= (decimal)2.5 * nb_heures_sup * smic)
                            {
                                strm.WriteLine("S40.G30.40.006,'" + mt_tranches.ToString("0.00").Replace(",", ".") + "'"); nb_lig++;
                            }
                            else
                            {
                                strm.WriteLine("S40.G30.40.006,'0.00'"); nb_lig++;
                            }
                            strm.WriteLine("S40.G40.00.035.001,'" + mt_tranches.ToString("0.00").Replace(",", ".") + "'"); nb_lig++;
                            strm.WriteLine("S40.G40.00.063.001,'" + mt_imposable.ToString("0.00").Replace(",", ".") + "'"); nb_lig++;
                            decimal mt_acccion = 0;
                            decimal mt_at = 0;
                            decimal mt_arcco = 0;
                            decimal mt_agirc = 0;
                            decimal mt_ags = 0;
                            decimal mt_agire = 0;
                            decimal mt_apec = 0;
                            // Totals by rubric over the employee's payslip lines; each total feeds
                            // one pair of lines below.
                            foreach (DataRow DrEleLe in dt_elements.Select("ep_sal=" + Dr["sal_id"].ToString(), "ep_num_paye desc"))
                            {
                                if (Convert.ToInt32(DrEleLe["ep_rub"]) == 5102)
                                {
                                    mt_acccion += Convert.ToDecimal(DrEleLe["ep_montant"]);
                                }
                                if (Convert.ToInt32(DrEleLe["ep_rub"]) == 5103)
                                {
                                    mt_at += Convert.ToDecimal(DrEleLe["ep_montant"]);
                                }
                                if (Convert.ToInt32(DrEleLe["ep_rub"]) == 5104)
                                {
                                    mt_arcco += Convert.ToDecimal(DrEleLe["ep_montant"]);
                                }
                                if (Convert.ToInt32(DrEleLe["ep_rub"]) == 5105)
                                {
                                    mt_agirc += Convert.ToDecimal(DrEleLe["ep_montant"]);
                                }
                                if (Convert.ToInt32(DrEleLe["ep_rub"]) == 5106)
                                {
                                    mt_ags += Convert.ToDecimal(DrEleLe["ep_montant"]);
                                }
                                if (Convert.ToInt32(DrEleLe["ep_rub"]) == 709)
                                {
                                    mt_apec += Convert.ToDecimal(DrEleLe["ep_montant"]);
                                }
                                if (Convert.ToInt32(DrEleLe["ep_rub"]) == 707)
                                {
                                    mt_agire += Convert.ToDecimal(DrEleLe["ep_montant"]);
                                }                            
                            }
                            // Amounts in the next pairs are padded to 12 characters, so 1234.5 is
                            // written "000001234.50".
                            int taille_mt = 12;
                            // Each pair is written only for a total above zero, so rubrics with no
                            // amount produce no lines.
                            if (mt_acccion > 0)
                            {
                                strm.WriteLine("S40.G40.05.036,'01'"); nb_lig++;
                                strm.WriteLine("S40.G40.05.037.001,'" + normaliser_decimal(mt_acccion, taille_mt) + "'"); nb_lig++;
                            }
                            if (mt_at > 0)
                            {
                                strm.WriteLine("S40.G40.05.036,'02'"); nb_lig++;
                                strm.WriteLine("S40.G40.05.037.001,'" + normaliser_decimal(mt_at, taille_mt) + "'"); nb_lig++;
                            }
                            if (mt_arcco > 0)
                            {
                                strm.WriteLine("S40.G40.05.036,'03'"); nb_lig++;
                                strm.WriteLine("S40.G40.05.037.001,'" + normaliser_decimal(mt_arcco, taille_mt) + "'"); nb_lig++;
                            }
                            if (mt_agirc > 0)
                            {
                                strm.WriteLine("S40.G40.05.036,'04'"); nb_lig++;
                                strm.WriteLine("S40.G40.05.037.001,'" + normaliser_decimal(mt_agirc, taille_mt) + "'"); nb_lig++;
                            }
                            if (mt_ags > 0)
                            {
                                strm.WriteLine("S40.G40.05.036,'09'"); nb_lig++;
                                strm.WriteLine("S40.G40.05.037.001,'" + normaliser_decimal(mt_ags, taille_mt) + "'"); nb_lig++;
                            }
                            if (mt_agire > 0)
                            {
                                strm.WriteLine("S40.G40.10.043,'02'"); nb_lig++;
                                strm.WriteLine("S40.G40.10.044.001,'" + normaliser_decimal(mt_agire, taille_mt) + "'"); nb_lig++;
                            }
                            if (mt_apec > 0)
                            {
                                strm.WriteLine("S40.G40.10.043,'01'"); nb_lig++;
                                strm.WriteLine("S40.G40.10.044.001,'" + normaliser_decimal(mt_apec, taille_mt) + "'"); nb_lig++;
                            }
                            // This block uses the first infos_paye row for every employee, so all
                            // employees get the same retirement numbers.
                            strm.WriteLine("S44.G03.00.001,'01'"); nb_lig++;
                            // A blank number shows a message and writes a fixed fallback line
                            // without the number line that normally follows.
                            if (dt_infos_paye.Rows[0]["ip_num_rattach_retraite_emp"].ToString().Trim() != "")
                            {
                                strm.WriteLine("S44.G03.05.001,'G036'"); nb_lig++;
                                strm.WriteLine("S44.G03.05.002,'" + dt_infos_paye.Rows[0]["ip_num_rattach_retraite_emp"].ToString() + "'"); nb_lig++;
                            }
                            else
                            {
                                MessageBox.Show("Manque n° Rattachement CRR");
                                strm.WriteLine("S44.G03.05.001,'90000'"); nb_lig++;
                            }
                            // This comparison is case-sensitive, unlike the category tests above
                            // that use ToUpper, so only "CA" and "AG" in capitals match here.
                            if (DrEmploi["emp_categorie"].ToString() == "CA" || DrEmploi["emp_categorie"].ToString() == "AG")
                            {
                                if (dt_infos_paye.Rows[0]["ip_num_capimmec_cad"].ToString().Trim() != "")
                                {
                                    strm.WriteLine("S44.G03.05.001,'G033'"); nb_lig++;
                                    strm.WriteLine("S44.G03.05.002,'" + dt_infos_paye.Rows[0]["ip_num_capimmec_cad"].ToString() + "'"); nb_lig++;
                                }
                                else
                                {
                                    // The message appears once per employee concerned, and no line
                                    // is written for the missing number.
                                    MessageBox.Show("manque n° CAPIMMEC MALAKOFF");
                                }
                            }
                            strm.WriteLine("S44.G10.10.001,'01'"); nb_lig++;
                            strm.WriteLine("S44.G10.10.002.001,'" + mt_tranches.ToString().Replace(",", ".") + "'"); nb_lig++;
                            strm.WriteLine("S44.G10.10.003.001,'" + mt_tranche_A.ToString().Replace(",", ".") + "'"); nb_lig++;
                            // Categories "AG" and "AN" give '03', every other category '01'; the
                            // same test drives the two lines after the flags below.
                            if (DrEmploi["emp_categorie"].ToString().ToUpper() == "AG" || DrEmploi["emp_categorie"].ToString().ToUpper() == "AN")
                            {
                                strm.WriteLine("S48.G10.00.015,'03'");nb_lig++;// pas de cotisations asséchomage
                            }
                            else
                            {
                                strm.WriteLine("S48.G10.00.015,'01'");nb_lig++;// complément chomage
                            }
                            // Each flag records that at least one payslip had a zero unemployment
                            // amount on that side.
                            bool sal_assecho_po = false;
                            bool sal_assecho_pp = false;
                            // Blank cells are skipped; any single payslip with a zero value sets
                            // its flag, even if other payslips have amounts.
                            foreach (DataRow DrCot in dt_cotisations.Select("cotsal_num_sala=" + num_salarie))
                            {
                                if (DrCot["cotsal_ass_chomage_po"].ToString().Trim().Length > 0)
                                {
                                    if (Convert.ToDecimal(DrCot["cotsal_ass_chomage_po"]) == 0)
                                    {
                                        sal_assecho_po = true;
                                    }
                                }
                                if (DrCot["cotsal_ass_chomage_pp"].ToString().Trim().Length > 0)
                                {
                                    if (Convert.ToDecimal(DrCot["cotsal_ass_chomage_pp"]) == 0)
                                    {
                                        sal_assecho_pp = true;
                                    }
                                }
                            }
                            // Both flags give '03', only the employer side '02', only the employee
                            // side '01', and neither '90'.
                            if (sal_assecho_po && sal_assecho_pp)
                            {
                                strm.WriteLine("S48.G10.00.016,'03'");nb_lig++;
                            }
                            else if (sal_assecho_pp)
                            {
                                strm.WriteLine("S48.G10.00.016,'02'");nb_lig++;
                            }
                            else if (sal_assecho_po)
                            {
                                strm.WriteLine("S48.G10.00.016,'01'");nb_lig++;
                            }
                            else
                            {
                                strm.WriteLine("S48.G10.00.016,'90'");nb_lig++;
                            }
                            if (DrEmploi["emp_categorie"].ToString().ToUpper() == "AG" || DrEmploi["emp_categorie"].ToString().ToUpper() == "AN")
                            {
                                strm.WriteLine("S48.G10.00.017,'02'");nb_lig++;// pas de regime
                            }
                            else
                            {
                                strm.WriteLine("S48.G10.00.017,'01'"); nb_lig++;
                            }
                            if (DrEmploi["emp_categorie"].ToString().ToUpper() == "AG" || DrEmploi["emp_categorie"].ToString().ToUpper() == "AN")
                            {
                                strm.WriteLine("S48.G10.00.018,'00.00'");nb_lig++;// pas de regime
                            }
                            else
                            {
                                // Other categories get their tranche total here; "AG" and "AN" get
                                // the fixed zero above.
                                strm.WriteLine("S48.G10.00.018,'" + mt_tranches.ToString("0.00").Replace(",", ".") + "'"); nb_lig++;
                            }
                            //-----------------------------penibilite
                            if (dt_penibilite.Select("cp_salarie=" + num_salarie).Length == 1)
                            {
                                DataRow DrPeni = dt_penibilite.Select("cp_salarie=" + num_salarie)[0];
                                bool exporter = false;
                                // Any of ten fields holding "O", in either case, enables the
                                // block; each such field then adds one line with its own code.
                                if (DrPeni["cp_nuit"].ToString().ToUpper() == "O" || DrPeni["cp_eq_alt"].ToString().ToUpper() == "O" ||
                                DrPeni["cp_repet"].ToString().ToUpper() == "O" || DrPeni["cp_hyperbare"].ToString().ToUpper() == "O" ||
                                DrPeni["cp_charges"].ToString().ToUpper() == "O" || DrPeni["cp_posture"].ToString().ToUpper() == "O" ||
                                DrPeni["cp_vibration"].ToString().ToUpper() == "O" || DrPeni["cp_chimique"].ToString().ToUpper() == "O" ||
                                DrPeni["cp_temp"].ToString().ToUpper() == "O" || DrPeni["cp_bruit"].ToString().ToUpper() == "O")
                                {
                                    exporter = true;
                                }
                                if (exporter)
                                {
                                    // The dates written are the whole declaration period, not the
                                    // employee's own start and end.
                                    strm.WriteLine("S65.G05.00.001,'" + normaliser_date(debut_periode) + "'"); nb_lig++;
                                    strm.WriteLine("S65.G05.00.002,'" + normaliser_date(fin_periode) + "'"); nb_lig++;
                                    if (DrPeni["cp_nuit"].ToString().ToUpper() == "O")
                                    {
                                        strm.WriteLine("S65.G05.05.001,'08'"); nb_lig++;
                                    }
                                    if (DrPeni["cp_eq_alt"].ToString().ToUpper() == "O")
                                    {
                                        strm.WriteLine("S65.G05.05.001,'09'"); nb_lig++;
                                    }
                                    if (DrPeni["cp_repet"].ToString().ToUpper() == "O")
                                    {
                                        strm.WriteLine("S65.G05.05.001,'10'"); nb_lig++;
                                    }
                                    if (DrPeni["cp_hyperbare"].ToString().ToUpper() == "O")
                                    {
                                        strm.WriteLine("S65.G05.05.001,'05'"); nb_lig++;
                                    }
                                    if (DrPeni["cp_charges"].ToString().ToUpper() == "O")
                                    {
                                        strm.WriteLine("S65.G05.05.001,'01'"); nb_lig++;
                                    }
                                    if (DrPeni["cp_posture"].ToString().ToUpper() == "O")
                                    {
                                        strm.WriteLine("S65.G05.05.001,'02'"); nb_lig++;
                                    }
                                    if (DrPeni["cp_vibration"].ToString().ToUpper() == "O")
                                    {
                                        strm.WriteLine("S65.G05.05.001,'03'"); nb_lig++;
                                    }
                                    if (DrPeni["cp_chimique"].ToString().ToUpper() == "O")
                                    {
                                        strm.WriteLine("S65.G05.05.001,'04'"); nb_lig++;
                                    }
                                    if (DrPeni["cp_temp"].ToString().ToUpper() == "O")
                                    {
                                        strm.WriteLine("S65.G05.05.001,'06'"); nb_lig++;
                                    }
                                    if (DrPeni["cp_bruit"].ToString().ToUpper() == "O")
                                    {
                                        strm.WriteLine("S65.G05.05.001,'07'"); nb_lig++;
                                    }
                                }
                            }
                            //------------------------- penibilite  taux d'incapacité
                            if (fin >= dernier_vendredi)
                            {
                                // fin is the employee's end after the job-end adjustment; when it
                                // reaches the fixed dernier_vendredi date, two lines are written
                                // with the chosen sector, whatever annee is.
                                strm.WriteLine("S65.G40.05.009,'01'"); nb_lig++;
                                strm.WriteLine("S65.G40.05.010,'" + secteur_choisi + "'"); nb_lig++;
                            }
                            //
                        }
                    }
                    // S80
                    strm.WriteLine("S80.G01.00.001.002,'" + siret.Substring(9, 5) + "'"); nb_lig++;
                    // The totals block reuses the SIRET's last five characters and the first
                    // company row for postal code and town.
                    strm.WriteLine("S80.G01.00.003.010,'" + dt_soc.Rows[0]["soc_cpost"].ToString() + "'"); nb_lig++;
                    strm.WriteLine("S80.G01.00.003.012,'" + dt_soc.Rows[0]["soc_bdis"].ToString() + "'"); nb_lig++;
                    // The headcount from calcul_effectif_cgss is written as a rounded integer
                    // through normaliser_decimal with zero digits.
                    strm.WriteLine("S80.G01.00.004.001,'" + normaliser_decimal(eff_cgss, 0) + "'"); nb_lig++;
                    strm.WriteLine("S80.G01.00.005,'01'"); nb_lig++;
                    strm.WriteLine("S80.G01.00.006,'" + dt_infos_paye.Rows[0]["ip_code_ape"].ToString() + "'"); nb_lig++;
                    strm.WriteLine("S80.G01.00.007.001,'" + secteur_choisi + "'"); nb_lig++;

                    // Any apprenticeship tax gives '01' with the company tranche total; none gives
                    // '02' alone.
                    if (mt_taxe_app > 0)
                    {
                        strm.WriteLine("S80.G62.00.001,'01'"); nb_lig++;
                        strm.WriteLine("S80.G62.00.002,'" + mt_tranche_ac.ToString("0.00").Replace(",", ".") + "'"); nb_lig++;
                    }
                    else
                    {
                        strm.WriteLine("S80.G62.00.001,'02'"); nb_lig++;
                    }
                    strm.WriteLine("S80.G62.00.003,'02'"); nb_lig++;
                    // Any training participation gives '01' with the fixed-term tranche total and
                    // the company tranche total; none gives '02' alone.
                    if (mt_participation > 0)
                    {
                        strm.WriteLine("S80.G62.00.005,'01'"); nb_lig++;
                        strm.WriteLine("S80.G62.00.006,'" + mt_part_form.ToString("0.00").Replace(",", ".") + "'"); nb_lig++;
                        strm.WriteLine("S80.G62.00.007,'" + mt_tranche_ac.ToString("0.00").Replace(",", ".") + "'"); nb_lig++;
                    }
                    else
                    {
                        strm.WriteLine("S80.G62.00.005,'02'"); nb_lig++;
                    }
                    strm.WriteLine("S80.G62.00.008,'02'"); nb_lig++;// contribu suppl apprentissage 2001

                    //S90
                    nb_lig = nb_lig + 2;// on ajoute les 2 lignes que l'on va écrire
                    // The count includes the two lines of this block: after 180 lines it writes
                    // '182', and the two increments keep nb_lig equal to the lines in the file.
                    strm.WriteLine("S90.G01.00.001,'" + nb_lig.ToString() + "'"); nb_lig++;
                    strm.WriteLine("S90.G01.00.002,'1'"); nb_lig++;

                    // Flush pushes the buffered lines to disk before the form closes; the finally
                    // block closes the stream afterwards.
                    strm.Flush();
                    // The form closes only after a complete file; cancelling the save dialog or
                    // refusing a PCS code leaves it open.
                    this.Close();
                }
            }
            catch (Exception Ex)
            {
                // The log text names the employee being written when the failure happened; an
                // exception before the loop leaves log empty.
                ClassErreur.Erreur(log + "\n" + Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                // The stream is closed whenever it was opened, so a failure mid-export leaves a
                // file holding the lines written before it.
                if (strm != null)
                    strm.Close();
            }
        }

        /// <summary>
        /// Validate button handler, wired in the designer.
        /// </summary>
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            // The whole export, including the table loading and the save dialog, runs on the UI
            // thread.
            ecrire_fichier_dads();
        }

        /// <summary>
        /// Button handler, wired in the designer, for choosing the XML file.
        /// </summary>
        private void fic_ultraButton1_Click(object sender, EventArgs e)
        {
            // Import replaces the nine database tables before any export; cancelling its dialog
            // changes nothing.
            import_xml();
        }
    }
}
