/*
 * Loads the server's journal and reference tables into one typed dataset, lists the machine's
 * dial-up connections, and runs a data update for each agency whose VPN connection name matches
 * one of them. The constructor fills the dataset and snapshots the connection names into
 * tab_connections, and maj_agences reads both. Each agency is handled on its own thread, but each
 * thread is joined before the next starts, so agencies run one after another while the caller
 * waits. An agency row is marked Modified once it has been handled or rejected, and later passes
 * skip it. A pass that ends with reussite_totale false starts another pass, up to a given count.
 */
using System;
using System.Data;
using System.Threading;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.datasets;
using BraleZo.GestionCommerciale.datasets.gest_comm_jTableAdapters;

namespace BraleZo.GestionCommerciale
{
    public partial class Form_synchro_bds : Form
    {
        /// <summary>
        /// Connection names read once in the constructor; maj_agences matches agency VPN names
        /// against this snapshot, so connections created later are not seen.
        /// </summary>
        private readonly string[] tab_connections;
        public const string synchr_path = @"\partage\";
        private System.ComponentModel.IContainer components;
        private DataGridView dataGridView1;
        private Button sync_button;
        private gest_comm_j gest_comm_j;
        private JOURNAL_TRANSFERT_DONNEESTableAdapter journaL_TRANSFERT_DONNEESTableAdapter1;
        private agenceTableAdapter agenceTableAdapter1;
        private j_agenceTableAdapter j_agenceTableAdapter1;
        private j_articleTableAdapter j_articleTableAdapter1;
        private j_Bon_livraisonTableAdapter j_Bon_livraisonTableAdapter1;
        private j_client_creditTableAdapter j_client_creditTableAdapter1;
        private j_conditionnementTableAdapter j_conditionnementTableAdapter1;
        private j_couleurTableAdapter j_couleurTableAdapter1;
        private j_ecriture_comptableTableAdapter j_ecriture_comptableTableAdapter1;
        private j_facture_achatTableAdapter j_facture_achatTableAdapter1;
        private j_familleTableAdapter j_familleTableAdapter1;
        private j_fournisseurTableAdapter j_fournisseurTableAdapter1;
        private j_groupeTableAdapter j_groupeTableAdapter1;
        private j_inventaireTableAdapter j_inventaireTableAdapter1;
        private j_journal_comptableTableAdapter j_journal_comptableTableAdapter1;
        private j_mode_reglementTableAdapter j_mode_reglementTableAdapter1;
        private j_personneTableAdapter j_personneTableAdapter1;
        private j_plan_analytiqueTableAdapter j_plan_analytiqueTableAdapter1;
        private j_plan_comptableTableAdapter j_plan_comptableTableAdapter1;
        private j_prop_vetementTableAdapter j_prop_vetementTableAdapter1;
        private j_ref_articleTableAdapter j_ref_articleTableAdapter1;
        private j_societeTableAdapter j_societeTableAdapter1;
        private j_stock_articleTableAdapter j_stock_articleTableAdapter1;
        private j_stockTableAdapter j_stockTableAdapter1;
        private j_tailleTableAdapter j_tailleTableAdapter1;
        private j_TVATableAdapter j_TVATableAdapter1;
        private j_uniteTableAdapter j_uniteTableAdapter1;
        private j_utilisateurTableAdapter j_utilisateurTableAdapter1;
        private caisseTableAdapter caisseTableAdapter1;
        private sous_caisseTableAdapter sous_caisseTableAdapter1;
        private PARAMETRAGETableAdapter parametrageTableAdapter2;
        private DataGridViewTextBoxColumn ag_id_Column1;
        private DataGridViewTextBoxColumn connexion_Column1;
        private DataGridViewTextBoxColumn ag_Column1;
        private DataGridViewTextBoxColumn heure_Column1;
        private DataGridViewTextBoxColumn statut_connection_Column1;
        private DataGridViewCheckBoxColumn ventes_Column1;
        private DataGridViewCheckBoxColumn maj_Column1;
        private DataGridViewTextBoxColumn duree_Column1;
        private DataGridViewTextBoxColumn tent_Column1;
        private DataGridViewTextBoxColumn raison_Column1;
        private System.Windows.Forms.Timer timer1;
        private DataGridView conn_dataGridView2;
        private DataGridViewTextBoxColumn win_conn_Column1;
        private Label thread_label1;
        private Panel panel1;
        /// <summary>
        /// Supplies the list of dial-up connections defined in Windows through its Connections
        /// property.
        /// </summary>
        private RASDisplay ras = new RASDisplay();
        private DateTime deb = DateTime.Now;
        /// <summary>
        /// Success flag for the current pass of maj_agences; each pass resets it to true, and a
        /// false value at the end of the pass triggers another attempt.
        /// </summary>
        private bool reussite_totale = true;

        /// <summary>
        /// Components must exist before the dataset is filled and before connection rows go into
        /// conn_dataGridView2, so InitializeComponent comes first.
        /// </summary>
        public Form_synchro_bds()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            // Filling happens here, so the agency rows that maj_agences reads are loaded by the
            // time the form is shown.
            charger_tables_serveur();
            //les ordis où MDS était lancé au début
            tab_connections = ras.Connections;
            // les ordis où MDS est lancé au moment de l'appel
            foreach (var ordi in tab_connections)
            {
                // Adds one grid row per connection and writes the name into its last row, so the
                // grid lists them in the order ras returned.
                conn_dataGridView2.Rows.Add();
                conn_dataGridView2[win_conn_Column1.Index, conn_dataGridView2.RowCount - 1].Value =
                    ordi;
            }
        }

        /// <summary>
        /// Fills every journal table plus agence, caisse, sous_caisse and PARAMETRAGE from the
        /// server in a fixed order, all inside one try.
        /// </summary>
        private void charger_tables_serveur()
        {
            try
            {
                j_agenceTableAdapter1.Fill(gest_comm_j.j_agence);
                j_articleTableAdapter1.Fill(gest_comm_j.j_article);
                j_Bon_livraisonTableAdapter1.Fill(gest_comm_j.j_Bon_livraison);
                j_client_creditTableAdapter1.Fill(gest_comm_j.j_client_credit);
                j_conditionnementTableAdapter1.Fill(gest_comm_j.j_conditionnement);
                j_couleurTableAdapter1.Fill(gest_comm_j.j_couleur);
                j_ecriture_comptableTableAdapter1.Fill(gest_comm_j.j_ecriture_comptable);
                j_facture_achatTableAdapter1.Fill(gest_comm_j.j_facture_achat);
                j_familleTableAdapter1.Fill(gest_comm_j.j_famille);
                j_fournisseurTableAdapter1.Fill(gest_comm_j.j_fournisseur);
                j_groupeTableAdapter1.Fill(gest_comm_j.j_groupe);
                j_inventaireTableAdapter1.Fill(gest_comm_j.j_inventaire);
                j_journal_comptableTableAdapter1.Fill(gest_comm_j.j_journal_comptable);
                j_mode_reglementTableAdapter1.Fill(gest_comm_j.j_mode_reglement);
                j_personneTableAdapter1.Fill(gest_comm_j.j_personne);
                j_plan_analytiqueTableAdapter1.Fill(gest_comm_j.j_plan_analytique);
                j_plan_comptableTableAdapter1.Fill(gest_comm_j.j_plan_comptable);
                j_prop_vetementTableAdapter1.Fill(gest_comm_j.j_prop_vetement);
                j_ref_articleTableAdapter1.Fill(gest_comm_j.j_ref_article);
                j_societeTableAdapter1.Fill(gest_comm_j.j_societe);
                j_stock_articleTableAdapter1.Fill(gest_comm_j.j_stock_article);
                j_stockTableAdapter1.Fill(gest_comm_j.j_stock);
                j_tailleTableAdapter1.Fill(gest_comm_j.j_taille);
                j_TVATableAdapter1.Fill(gest_comm_j.j_TVA);
                j_uniteTableAdapter1.Fill(gest_comm_j.j_unite);
                j_utilisateurTableAdapter1.Fill(gest_comm_j.j_utilisateur);
                journaL_TRANSFERT_DONNEESTableAdapter1.Fill(gest_comm_j.JOURNAL_TRANSFERT_DONNEES);
                agenceTableAdapter1.Fill(gest_comm_j.agence);
                caisseTableAdapter1.Fill(gest_comm_j.caisse);
                sous_caisseTableAdapter1.Fill(gest_comm_j.sous_caisse);
                parametrageTableAdapter2.Fill(gest_comm_j.PARAMETRAGE);
            }
            catch (Exception ex)
            {
                // A failing Fill is reported and not rethrown. Tables filled before it stay
                // loaded, and the ones after it stay empty, so the form still opens with partial
                // data.
                BraleZo.RecupErreur.ClassErreur.Erreur(
                    ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// nb_essai is the number of passes left. With 3, at most three passes run, and a call with
        /// 0 or less does nothing. Only agencies with ag_id above 0 are considered.
        /// </summary>
        private void maj_agences(int nb_essai)
        {
            try
            {
                // The flag is reset before each pass, so a retry decision reflects only the
                // current pass.
                reussite_totale = true;
                if (nb_essai > 0)
                {
                    // Nouveau shéma
                    foreach (DataRow r in gest_comm_j.agence.Select("ag_id>0"))
                    {
                        // Rows already marked Modified by an earlier pass are skipped, so a retry
                        // handles only agencies not yet dealt with. Rows loaded by Fill start as
                        // Unchanged because the adapter accepts changes during fill.
                        if (r.RowState != DataRowState.Modified)
                        {
                            dataGridView1.Rows.Add();
                            dataGridView1[ag_id_Column1.Index, dataGridView1.RowCount - 1].Value =
                                r["ag_id"].ToString();
                            dataGridView1[ag_Column1.Index, dataGridView1.RowCount - 1].Value =
                                r["ag_nom_courant"].ToString();

                            // A blank or whitespace-only VPN name cannot match any connection. The
                            // agency is reported and marked Modified so later passes skip it.
                            if (r["ag_connexion_vpn"].ToString().Trim() == "")
                            {
                                dataGridView1[
                                        connexion_Column1.Index, dataGridView1.RowCount - 1]
                                    .Value =
                                    "Pas de connexion définie dans la base de données pour cette agence !";
                                // Marks the row as handled. Only its RowState changes, and the
                                // row's values stay as they are.
                                r.SetModified();
                            }
                            else
                            {
                                dataGridView1[connexion_Column1.Index, dataGridView1.RowCount - 1]
                                        .Value =
                                    r["ag_connexion_vpn"].ToString();
                                // Holds the name exactly as Windows lists it, which is the form
                                // passed to the thread, not the spelling stored in the database.
                                bool b_trouve = false;
                                string connection_name = "";
                                foreach (string con in tab_connections)
                                {
                                    // Comparison ignores case and surrounding spaces. For example,
                                    // " VPN_Nord" in the base matches "vpn_nord" in Windows. The
                                    // first match wins.
                                    if (r["ag_connexion_vpn"].ToString().ToLower().Trim() ==
                                        con.ToLower().Trim())
                                    {
                                        dataGridView1[
                                                statut_connection_Column1.Index,
                                                dataGridView1.RowCount - 1]
                                            .Value = "Trouvée";
                                        b_trouve = true;
                                        connection_name = con;
                                        break;
                                    }
                                }

                                // Without a matching Windows connection no thread starts. The
                                // agency is marked Annulée and Modified so retries do not try it
                                // again.
                                if (!b_trouve)
                                {
                                    dataGridView1[
                                            statut_connection_Column1.Index,
                                            dataGridView1.RowCount - 1]
                                        .Value = "Annulée";
                                    dataGridView1[raison_Column1.Index, dataGridView1.RowCount - 1].
                                            Value =
                                        "Connexion non définie dans windows";
                                    r.SetModified();
                                }
                                else
                                {
                                    // Bundles the agency row and the matched connection name as
                                    // the single object argument that the thread method receives.
                                    Conn_Agence p = new Conn_Agence(r, connection_name);
                                    //on ajoute les differents thread apres avoir verif les connexion
                                    Thread new_thread =
                                        new Thread(maj_agence_thread)
                                        {
                                            Name = r["ag_nom_courant"].ToString()
                                        }; //création d"un thread
                                    // The thread's name is the agency's short name, so a running
                                    // thread can be traced to its agency.
                                    new_thread.Start(p);
                                    thread_label1.Text += "\n" + Thread.CurrentThread.Name;
                                    // Join blocks until this agency's update ends, so only one
                                    // agency update runs at a time. The calling thread, usually
                                    // the UI thread, stays busy until the whole pass is done.
                                    new_thread.Join();
                                }
                            }
                        }
                    }

                    // Retries happen only if reussite_totale was set to false while the agencies
                    // of this pass were processed.
                    if (!reussite_totale)
                    {
                        // Each retry has one pass fewer, so the recursion stops when the count
                        // reaches 0. Every pass adds fresh grid rows for the agencies it still
                        // handles.
                        maj_agences(nb_essai = nb_essai - 1);
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from any pass, including nested retries, are reported here and end the
                // run without further attempts from this call.
                BraleZo.RecupErreur.ClassErreur.Erreur(
                    ex.ToString(),
                    Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
