/*
 * Drives a Windows Forms screen for one manual delivery note: it loads the note's header and
 * article lines from the database into a grid, lets the user choose a client, a delivery address
 * and articles, and writes the note back. Raz runs at form load and calls ChargerEtats, then
 * ChargerBon, which reads the header, client, address and lines. Enregistrer saves the header and
 * rebuilds all lines inside one transaction. ValiderSortie first calls Enregistrer, then stamps
 * the note as validated and subtracts each line from stock in a second transaction. Once a note
 * carries a validation date, the deja_valid flag blocks saving and validating it again.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Data.Modele;
using BraleZo.Outils;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace BraleZo.GestionCommerciale.habitat
{
    /// <summary>
    /// Edits one note at a time, identified by bon_livraison; the grid rows come from
    /// ultraDataSource1, whose columns ID, QTE, STOCK, DISPO and REVIENT are typed in
    /// InitializeComponent.
    /// </summary>
    public class FormBonLivraisonSortieManuelle : Form
    {
        /// <summary>
        /// Id of the note in bon_livraison_commande; 0 means a note not yet saved, and Enregistrer
        /// replaces it with the inserted identity.
        /// </summary>
        private int bon_livraison;
        /// <summary>
        /// Client id written to blc_cli; set from the stored note in ChargerBon or from the client
        /// picker in ChoixClient.
        /// </summary>
        private int cli;
        /// <summary>
        /// True once the loaded note has a blc_date_valid value; Enregistrer and ValiderSortie then
        /// refuse to run.
        /// </summary>
        private bool deja_valid;
        /// <summary>
        /// Entity context kept for the form's lifetime and used to load client_credit and personne
        /// objects by id.
        /// </summary>
        private bdEntities cont = new bdEntities(new ConnexionModel(Class_var.Get_serveur(), Class_var.Get_instance(), Class_var.Get_catalog()).conn);
        /// <summary>
        /// Chosen delivery person; null means blc_pers_livr is saved as DBNull.
        /// </summary>
        private personne adrlivr;
        /// <summary>
        /// Loaded with its personne, type_client and vendeur_client so RemplirClient can read the
        /// name and address without further queries.
        /// </summary>
        private client_credit clientC;
        /// <summary>
        /// Appended under the delivery date in the printed header.
        /// </summary>
        private string infos = "";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton impr_toolStripButton1;
        protected internal System.Windows.Forms.ToolStripButton enr_toolStripButton;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox5;
        private Infragistics.Win.Misc.UltraButton valid_sortie_date_ultraButton1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor date_sortie_ultraDateTimeEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        public Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid;
        private Infragistics.Win.UltraWinCalcManager.UltraCalcManager ultraCalcManager1;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource ultraDataSource1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private System.Windows.Forms.ComboBox etat_comboBox1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton etats_toolStripButton1;
        private Infragistics.Win.UltraWinGrid.UltraGridPrintDocument ultraGridPrintDocument1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateLivrUltraDateTimeEditor;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton cli_uultraButton1;
        private Infragistics.Win.Misc.UltraLabel cliUltraLabel;
        private System.Windows.Forms.ToolStripButton ajout_toolStripButton1;
        private Infragistics.Win.Misc.UltraLabel cli_livr_ultraLabel7;
        public Infragistics.Win.Misc.UltraButton cli_livr_ultraButton1;

        /// <summary>
        /// Keeps only the note id here; all loading waits for the Load event, which calls Raz.
        /// </summary>
        public FormBonLivraisonSortieManuelle(int bon_livr)
        {
            InitializeComponent();

            // Applies the shared colour scheme to this form and its controls.
            Class_var.Appliquer_couleur(this);

            bon_livraison = bon_livr;
        }

        /// <summary>
        /// Resets the screen for the current bon_livraison and reloads it from the database. The
        /// states list is loaded before ChargerBon so a stored state can be selected. The exit date
        /// defaults to today and is replaced by the stored validation date if one exists.
        /// </summary>
        private void Raz()
        {
            try
            {
                deja_valid = false;
                if (bon_livraison != 0)
                {
                    // The same title is shown in the window caption and the header group box.
                    Text = ultraGroupBox5.Text = "BON DE LIVRAISON MANUEL " + bon_livraison.ToString();
                }
                else
                {
                    Text = ultraGroupBox5.Text = "NOUVEAU BON DE LIVRAISON MANUEL ";
                }
                ChargerEtats();
                date_sortie_ultraDateTimeEditor2.DateTime = DateTime.Today;
                // Clears any selection the data binding made; ChargerBon selects the stored state
                // afterwards.
                etat_comboBox1.SelectedItem = null;
                ChargerBon();
                // ChargerBon sets deja_valid, so both date editors are locked only after the note
                // has been read.
                if (deja_valid)
                {
                    dateLivrUltraDateTimeEditor.Enabled = false;
                    date_sortie_ultraDateTimeEditor2.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Fills the states combo from etat_bon_livraison, binding ebl_id as the value and
        /// ebl_libelle as the text. Etats calls it again after the states editor closes so new
        /// entries appear.
        /// </summary>
        private void ChargerEtats()
        {
            try
            {
                ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cBD.Cmd.CommandText = "select * from etat_bon_livraison";
                DataTable dt = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dt);
                etat_comboBox1.DataSource = dt;
                etat_comboBox1.ValueMember = "ebl_id";
                etat_comboBox1.DisplayMember = "ebl_libelle";
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Reads the header row of the note, then its lines ordered by ebl_ordre, and adds one grid
        /// row per line. The header values are taken from the last row returned; with no matching
        /// row the index is -1 and the exception goes to ClassErreur. A new note (id 0) loads
        /// nothing.
        /// </summary>
        private void ChargerBon()
        {
            try
            {
                if (bon_livraison == 0)
                {
                    return;
                }

                ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                cBD.Cmd.CommandText = "select * from bon_livraison_commande where blc_id=@blc_id ";
                cBD.AjouterParam("@blc_id", bon_livraison);
                DataTable dataTable = new DataTable();
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dataTable);
                if (bon_livraison == 0)
                {
                    bon_livraison = System.Convert.ToInt32(dataTable.Rows[dataTable.Rows.Count - 1]["blc_id"]);
                }
                // An empty blc_etat leaves the combo with no selection.
                if (dataTable.Rows[dataTable.Rows.Count - 1]["blc_etat"].ToString().Trim().Length > 0)
                {
                    etat_comboBox1.SelectedValue = System.Convert.ToInt32(dataTable.Rows[dataTable.Rows.Count - 1]["blc_etat"]);
                }
                cli = System.Convert.ToInt32(dataTable.Rows[dataTable.Rows.Count - 1]["blc_cli"]);
                // FirstOrDefault gives null for an unknown client, and RemplirClient's catch then
                // reports the failed label fill.
                clientC = cont.client_credit.Include("personne").Include("type_client").Include("vendeur_client").Where(c => c.cc_id == cli).FirstOrDefault();
                RemplirClient();
                // A note without a delivery person keeps the address label empty.
                if (dataTable.Rows[dataTable.Rows.Count - 1]["blc_pers_livr"].ToString().Trim().Length > 0)
                {
                    int persid = System.Convert.ToInt32(dataTable.Rows[dataTable.Rows.Count - 1]["blc_pers_livr"]);
                    this.adrlivr = cont.personne.Where(c => c.pers_id == persid).FirstOrDefault();
                    RemplirAdrl();
                }
                // Any non-empty blc_date_valid marks the note as validated: the stored date is
                // shown and the exit controls are disabled.
                if (dataTable.Rows[dataTable.Rows.Count - 1]["blc_date_valid"].ToString().Trim().Length > 0)
                {
                    System.Windows.Forms.MessageBox.Show("Bon de livraison déjà validé !");
                    deja_valid = true;
                    date_sortie_ultraDateTimeEditor2.DateTime = System.Convert.ToDateTime(dataTable.Rows[dataTable.Rows.Count - 1]["blc_date_valid"]);
                    date_sortie_ultraDateTimeEditor2.Enabled = false;
                    valid_sortie_date_ultraButton1.Enabled = false;
                }

                cBD.Cmd.CommandText = " select ebl_bon,ebl_ordre,ebl_art,ebl_qte,ebl_dispo from elem_bon_livraison "+
                    " where ebl_bon=@blc_id order by ebl_ordre ";
                DataTable dt2 = new DataTable();
                // Adds @blc_id again for the lines query, which reuses the same command.
                cBD.AjouterParam("@blc_id", bon_livraison);
                cBD.DataAdapter.SelectCommand = cBD.Cmd;
                cBD.DataAdapter.Fill(dt2);
                foreach (DataRow dr2 in dt2.Rows)
                {
                    // Loads the article, passing the open cBD, to get its reference, full label
                    // and total stock for the grid row.
                    ClassArticle S_A = new ClassArticle(Convert.ToInt32(dr2["ebl_art"]), true, cBD);
                    // Fetches the family label, the shelf label and the sub-shelf label of the
                    // article; the sub-shelf is found through article_sous_rayon.
                    cBD.Cmd.CommandText = " select   fam_libelle  ,(select ray_libelle from rayon where ray_id=art_rayon)" +
                        " as rayon  ,(select sray_libelle from sous_rayon where sray_id=" +
                        "(select asr_sous_rayon from article_sous_rayon where asr_art=art_id) ) as sous_rayon " +
                        " from  article join famille on art_famille=fam_id  left join colis_article on ca_art=art_id " +
                        " where art_id=@artid ";
                    cBD.AjouterParam("@artid", S_A.art_id);
                    DataTable dt = new DataTable();
                    cBD.DataAdapter.SelectCommand = cBD.Cmd;
                    cBD.DataAdapter.Fill(dt);
                    // Only the first row is used; the left join on colis_article can return more
                    // than one.
                    DataRow dr = dt.Rows[0];
                    string rayon = dr["rayon"].ToString();
                    // Joins shelf and sub-shelf, for example "Salon" and "Tables" give "Salon -
                    // Tables"; with no sub-shelf the shelf stays alone.
                    if (dr["sous_rayon"].ToString().Trim().Length > 0)
                    {
                        rayon = rayon + " - " + dr["sous_rayon"].ToString().Trim();
                    }
                    decimal qte = Convert.ToDecimal(dr2["ebl_qte"]);
                    string dispo = dr2["ebl_dispo"].ToString().Trim();
                    Infragistics.Win.UltraWinDataSource.UltraDataRow ligne = ultraDataSource1.Rows.Add();
                    ligne["Id"] = S_A.art_id;
                    ligne["REF"] = S_A.ref0;
                    ligne["DESIGNATION"] = S_A.libelle_complet;
                    ligne["QTE"] = qte;
                    ligne["FAMILLE"] = dr["fam_libelle"].ToString();
                    ligne["RAYON"] = rayon;
                    ligne["STOCK"] = S_A._art_stk_tot;
                    // Only "N" (any case) marks a line as unavailable; "O", an empty value or
                    // anything else shows it as available.
                    if (dispo.ToString().ToUpper() == "N")
                    {
                        ligne["DISPO"] = false;
                    }
                    else
                    {
                        ligne["DISPO"] = true;
                    }
                }
            
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Saves the header and all grid lines in one transaction and returns true on success. A
        /// new note is inserted and its identity is read back; an existing one is updated. Its
        /// lines are then deleted and inserted again in grid order. The mess flag decides whether a
        /// success message is shown; ValiderSortie passes false.
        /// </summary>
        public bool Enregistrer(bool mess)
        {
            // Commits the cell being edited into the data source so the loops below read the typed
            // values.
            this.ultraGrid.UpdateData();
            if (deja_valid)
            {
                System.Windows.Forms.MessageBox.Show("Bon de livraison déjà validé !");
                return false;
            }
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                cBD.Cmd.Connection.Open();
                cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                cBD.Cmd.Transaction = cBD.Trans;
                ClassBD.ChargerUtilCour(cBD, Class_user._id);
                // Captured before bon_livraison changes, because the id is overwritten below and
                // the check would no longer tell a new note apart.
                bool nouveau = bon_livraison == 0;
                if (bon_livraison == 0)
                {
                    // Computes the highest existing id plus one (0 + 1 = 1 on an empty table) as a
                    // provisional value; for a new note it is replaced by the identity the insert
                    // returns.
                    cBD.Cmd.CommandText = " select case when max(blc_id) is null then 0 else max(blc_id) end as maxid from " +
                        " bon_livraison_commande";
                    bon_livraison = System.Convert.ToInt32(cBD.Cmd.ExecuteScalar());
                    bon_livraison++;
                    // The trailing select scope_identity() makes ExecuteScalar below return the id
                    // the insert just created.
                    cBD.Cmd.CommandText = " insert into bon_livraison_commande (blc_etat,blc_date,blc_cli,blc_pers_livr) " +
                        " values (@blc_etat,@blc_date,@blc_cli,@blc_pers_livr) select scope_identity() ";
                }
                else
                {
                    cBD.Cmd.CommandText = " update bon_livraison_commande set blc_etat=@blc_etat , blc_cli=@blc_cli,blc_pers_livr=@blc_pers_livr "+
                        " where blc_id=@blc_id ";
                }
                cBD.AjouterParam("@blc_id", bon_livraison);
                
                // Not referenced by either the insert or the update text.
                cBD.AjouterParam("@blc_bon_commande", DBNull.Value);
                // Used only by the insert; an update leaves blc_date unchanged.
                cBD.AjouterParam("@blc_date", System.DateTime.Today);
                cBD.AjouterParam("@blc_cli", cli);
                if (adrlivr != null)
                {
                    cBD.AjouterParam("@blc_pers_livr", adrlivr.pers_id);
                }
                else
                {
                    cBD.AjouterParam("@blc_pers_livr", DBNull.Value);
                }

                // With no state selected, blc_etat is stored as NULL.
                if (etat_comboBox1.SelectedItem != null)
                {
                    cBD.AjouterParam("@blc_etat", Convert.ToInt32(etat_comboBox1.SelectedValue));
                }
                else
                {
                    cBD.AjouterParam("@blc_etat", DBNull.Value);
                }
                object id_insere = cBD.Cmd.ExecuteScalar();
                // For a new note the id is the identity that its own insert gave, so the line
                // inserts below attach to the row just created.
                if (nouveau)
                {
                    bon_livraison = System.Convert.ToInt32(id_insere);
                    cBD.AjouterParam("@blc_id", bon_livraison);
                }

                // Clears all existing lines of the note so the grid becomes the full list of
                // lines.
                cBD.Cmd.CommandText = " delete from elem_bon_livraison where ebl_bon=@blc_id ";
                cBD.Cmd.ExecuteNonQuery();
                cBD.Cmd.CommandText = " insert into  elem_bon_livraison  (ebl_bon,ebl_ordre,ebl_art,ebl_qte,ebl_dispo) " +
                    " values (@blc_id,@eblc_ordre,@eblc_art,@eblc_qte,@eblc_dispo) ";
                // Numbers only rows that have an article id, so grid rows A, empty, B are stored
                // with ebl_ordre 1 and 2.
                int ordre = 0;
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["Id"].Text.Trim().Length > 0)
                    {
                        ordre++;
                        cBD.AjouterParam("@eblc_ordre", ordre);
                        cBD.AjouterParam("@eblc_art", Convert.ToInt32(row.Cells["ID"].Text));
                        cBD.AjouterParam("@eblc_qte", Convert.ToDecimal(row.Cells["QTE"].Text));
                        // DISPO is stored as "O" when checked and "N" otherwise, matching how
                        // ChargerBon reads it back.
                        if ((bool)row.Cells["DISPO"].Value)
                        {
                            cBD.AjouterParam("@eblc_dispo", "O");
                        }
                        else
                        {
                            cBD.AjouterParam("@eblc_dispo", "N");
                        }
                        cBD.Cmd.ExecuteNonQuery();
                    }
                }
                cBD.Trans.Commit();
                cBD.Cmd.Connection.Close();
                if (mess)
                {
                    MessageBox.Show("Enregistrement effectué avec succès!");
                }

                return true;
            }
            catch (System.Data.Common.DbException dbException1)
            {
                // Rolls back only if the transaction was started, since the connection may have
                // failed to open before BeginTransaction.
                if (cBD.Trans != null)
                {
                    cBD.Trans.Rollback();
                }
                cBD.Cmd.Connection.Close();
                ClassErreur.Erreur(dbException1.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                cBD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Opens the delivery address picker for the current client and loads the chosen personne.
        /// Cancelling clears adrlivr, so the note is then saved without a delivery person, but the
        /// label keeps its previous text.
        /// </summary>
        private void ChargerAdresseL()
        {
            try
            {
                if (clientC != null)
                {
                    using (clients.credit.FormAdresseLivraison formLivr = new clients.credit.FormAdresseLivraison((int)clientC.cc_id, clientC.personne.pers_nom + " " + clientC.personne.pers_prenom, true))
                    {
                        if (formLivr.ShowDialog() == DialogResult.OK)
                        {
                            int id = formLivr.SelPers;
                            // Refreshes the personne set from the store so an address just created
                            // or edited in the picker is seen with current values.
                            cont.Refresh(RefreshMode.StoreWins, cont.personne);
                            cont.personne.Where(c => c.pers_id == id).ToList();
                            // First throws if the id is not found, and the catch reports it.
                            this.adrlivr = cont.personne.Where(c => c.pers_id == id).First();
                            RemplirAdrl();
                        }
                        else
                        {
                            this.adrlivr = null;
                        }

                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Vous devez d'abord sélectionner un client !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Writes name, first address line, optional second line, then postcode followed by
        /// pers_BDIS into the delivery label, one part per line. Called after adrlivr is set; a
        /// null adrlivr ends in the catch.
        /// </summary>
        private void RemplirAdrl()
        {
            try
            {
                cli_livr_ultraLabel7.Text = adrlivr.pers_nom + " " + adrlivr.pers_prenom + "\n" + adrlivr.pers_adr1;
                if (!string.IsNullOrWhiteSpace(adrlivr.pers_adr2))
                {
                    cli_livr_ultraLabel7.Text = cli_livr_ultraLabel7.Text + "\n" + adrlivr.pers_adr2.Trim();
                }
                cli_livr_ultraLabel7.Text = cli_livr_ultraLabel7.Text + "\n" + adrlivr.pers_cpost.ToString().Trim();
                if (adrlivr.pers_BDIS != null)
                {
                    cli_livr_ultraLabel7.Text = cli_livr_ultraLabel7.Text + " " + adrlivr.pers_BDIS.Trim();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Confirms with the user, saves the note through Enregistrer, then marks it as validated
        /// and subtracts each line's quantity and value from stock. On success the form is disposed
        /// and true is returned. The note's lines are read from the grid, so the stock changes
        /// follow what was just saved.
        /// </summary>
        public bool ValiderSortie()
        {
            this.ultraGrid.UpdateData();
            if (deja_valid)
            {
                MessageBox.Show("Bon de prépration déjà validé !");
                return false;
            }
            ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The first confirmation is always asked; answering No stops before anything is
                // written.
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir valider ce bon de préparation ? Vous ne pourrez plus revenir dessus et les stocks seront affectés !", 
                    "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    MessageBox.Show("Validation annulée...");
                    return false;
                }
                Boolean tous_dispo = true;
                // Rows without an article id are ignored; one unchecked DISPO is enough to ask a
                // second confirmation.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["Id"].Text.Trim().Length > 0)
                    {
                        if (!(bool)row.Cells["DISPO"].Value)
                        {
                            tous_dispo = false;
                        }
                    }
                }
                if (!tous_dispo)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir valider ce bon de préparation ?\nIl y a des articles marqués comme non disponibles , les stocks vont quand meme être modifiés !",
                    "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        MessageBox.Show("Validation annulée...");
                        return false;
                    }
                }
                // Saves with its own connection and transaction, which commit before the stock
                // transaction below starts.
                if (Enregistrer(false))
                {
                    
                    
                    cBD.Cmd.Connection.Open();
                    cBD.Trans = cBD.Cmd.Connection.BeginTransaction();
                    cBD.Cmd.Transaction = cBD.Trans;
                    ClassBD.ChargerUtilCour(cBD, Class_user._id);
                    cBD.Cmd.CommandText = "update bon_livraison_commande set blc_date=@blc_date,blc_date_valid=@blc_date_valid "+
                        " where blc_id=@blc_id";
                    // blc_date takes the chosen exit date, while blc_date_valid records the exact
                    // moment of validation.
                    cBD.AjouterParam("@blc_date", date_sortie_ultraDateTimeEditor2.DateTime.Date);
                    cBD.AjouterParam("@blc_date_valid", DateTime.Now);
                    cBD.AjouterParam("@blc_id", bon_livraison);
                    cBD.Cmd.ExecuteNonQuery();

                    // The stock number is fixed to 1 for every stock and position update below.
                    cBD.AjouterParam("@stock", 1);
                    cBD.AjouterParam("@date", date_sortie_ultraDateTimeEditor2.DateTime.Date);
                    foreach (UltraGridRow row in ultraGrid.Rows)
                    {
                        if (row.Cells["Id"].Text.Trim().Length > 0)
                        {
                            int artid = Convert.ToInt32(row.Cells["ID"].Text);
                            decimal qte = Convert.ToDecimal(row.Cells["QTE"].Text);
                            // Loaded on the open cBD to get the unit cost art_pruht used for the
                            // value.
                            ClassArticle artordre = new ClassArticle(artid, false, cBD);
                            cBD.AjouterParam("@eblc_art", artid);
                            cBD.AjouterParam("@eblc_qte", qte);
                            // Value removed from stock is quantity times unit cost, for example 3
                            // × 12.50 = 37.50.
                            cBD.AjouterParam("@val", qte * artordre.art_pruht);
                            cBD.Cmd.CommandText = " update stock_article set sa_qte=sa_qte-@eblc_qte,sa_dernier_mvt=@date "+
                                       " where sa_art=@eblc_art and sa_stock=@stock";
                            cBD.Cmd.ExecuteNonQuery();
                            cBD.Cmd.CommandText = " update article set art_valeur_stk=art_valeur_stk-@val where art_id=@eblc_art ";
                            cBD.Cmd.ExecuteNonQuery();
                            // Changes every position_stock row of the article dated on or after
                            // the exit date, so later positions stay consistent with the earlier
                            // movement.
                            cBD.Cmd.CommandText = " update position_stock set ps_valeur=ps_valeur-@val,ps_qte=ps_qte-@eblc_qte "+
                                " where ps_art=@eblc_art and ps_stock=@stock and ps_date>=@date ";
                            cBD.Cmd.ExecuteNonQuery();
                        }
                    }
                }
                cBD.Trans.Commit();
                cBD.Cmd.Connection.Close();
                MessageBox.Show("Sortie effectué avec succès!");
                // Closes the form after a successful validation; Raz is not run again.
                Dispose();
                return true;
            }
            catch (System.Data.Common.DbException dbException1)
            {
                if (cBD.Trans != null)
                    cBD.Trans.Rollback();
                cBD.Cmd.Connection.Close();
                ClassErreur.Erreur(dbException1.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                cBD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prints the grid through the print dialog, with 40 hundredths of an inch on each margin,
        /// the form caption centred in the header, the edit date on the right and signature fields
        /// in the footer.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = this.ultraGrid;
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                // Assigned after the previous line, so the left header shows the delivery date and
                // infos.
                ultraGridPrintDocument1.Header.TextLeft = "\n\nDate livraison : " + dateLivrUltraDateTimeEditor.DateTime.ToShortDateString()+"\n"+infos;
                ultraGridPrintDocument1.Footer.TextLeft = "Signature du client : ";
                ultraGridPrintDocument1.Footer.TextRight = "Signature du livreur : ";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens the editor for delivery note states modally, then reloads the combo so its list
        /// matches the table.
        /// </summary>
        private void Etats()
        {
            try
            {
                FormEtatBonLivraison frm = new FormEtatBonLivraison();
                frm.ShowDialog();
                ChargerEtats();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Shows the credit client form maximized in selection mode; on OK it loads the selected
        /// client with its related data and refreshes the client label. Cancelling keeps the
        /// current client.
        /// </summary>
        private void ChoixClient()
        {
            try
            {
                using (Form_fiche_client_credit formClient = new Form_fiche_client_credit(true, 1))
                {
                    formClient.WindowState = FormWindowState.Maximized;
                    formClient.toutDroits = true;
                    if (formClient.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        cli = formClient.num_cli;

                        clientC = cont.client_credit.Include("personne").Include("type_client").Include("vendeur_client").Where(c => c.cc_id == cli).FirstOrDefault();
                        
                        RemplirClient();
                    }
                }
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Builds the client label from the client's personne: name, first address line, optional
        /// second line, then postcode and pers_BDIS. A null clientC or personne ends in the catch.
        /// </summary>
        private void RemplirClient()
        {
            try
            {
                
                cliUltraLabel.Text = clientC.personne.pers_nom + " " + clientC.personne.pers_prenom + "\n" + clientC.personne.pers_adr1;
                if (!string.IsNullOrWhiteSpace(clientC.personne.pers_adr2))
                {
                    cliUltraLabel.Text = cliUltraLabel.Text + "\n" + clientC.personne.pers_adr2;
                }
                cliUltraLabel.Text = cliUltraLabel.Text + "\n" + clientC.personne.pers_cpost.ToString() + " " + clientC.personne.pers_BDIS;
                
            }
            catch (Exception err)
            {
                ClassErreur.Erreur(err.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Lets the user pick an article and appends it as a new grid row with family, shelf,
        /// stock, unit cost, and DISPO checked. QTE is left empty for the user to type.
        /// </summary>
        private void AjouterLigne()
        {
            try
            {
                using (BraleZo.GestionCommerciale.Form_rech_art_vente formRechArt = new BraleZo.GestionCommerciale.Form_rech_art_vente(false))
                {
                    // For a company of type "habitat" the search is given option_vendable "T"
                    // before the list is loaded.
                    if (Class_societe._type_societe == "habitat")
                    {
                        formRechArt.option_vendable = "T";
                    }
                    formRechArt.Charger_art();
                    if (formRechArt.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ClassArticle A = new ClassArticle(formRechArt.art_id, true, null);
                        ClassBD cBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                        cBD.Cmd.CommandText = " select   fam_libelle  ,(select ray_libelle from rayon where ray_id=art_rayon)" +
                            " as rayon  ,(select sray_libelle from sous_rayon where sray_id=" +
                            "(select asr_sous_rayon from article_sous_rayon where asr_art=art_id) ) as sous_rayon " +
                            " from  article join famille on art_famille=fam_id  left join colis_article on ca_art=art_id " +
                            " where art_id=@artid ";
                        cBD.AjouterParam("@artid", A.art_id);
                        DataTable dt = new DataTable();
                        cBD.DataAdapter.SelectCommand = cBD.Cmd;
                        cBD.DataAdapter.Fill(dt);
                        DataRow dr = dt.Rows[0];
                        string rayon = dr["rayon"].ToString();
                        if (dr["sous_rayon"].ToString().Trim().Length > 0)
                        {
                            rayon = rayon + " - " + dr["sous_rayon"].ToString().Trim();
                        }
                        Infragistics.Win.UltraWinDataSource.UltraDataRow ligne = ultraDataSource1.Rows.Add();
                        ligne["Id"] = A.art_id;
                        ligne["REF"] = A.ref0;
                        ligne["DESIGNATION"] = A.libelle_complet;
                        ligne["FAMILLE"] = dr["fam_libelle"].ToString();
                        ligne["RAYON"] = rayon;
                        ligne["STOCK"] = A._art_stk_tot;
                        ligne["DISPO"] = true;
                        ligne["REVIENT"] = A.art_pruht;
                        // Focuses the new row's DESIGNATION cell, then TAB moves to the next cell
                        // in order, which by the column positions is QTE.
                        this.ultraGrid.Focus();
                        ultraGrid.Rows[ultraGrid.Rows.Count - 1].Cells["DESIGNATION"].Activate();
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Receives keys before child controls because KeyPreview is set: Ctrl+P prints, Ctrl+S
        /// saves with a message, and F1 without Ctrl adds a line.
        /// </summary>
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == System.Windows.Forms.Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == System.Windows.Forms.Keys.S)
                    {
                        Enregistrer(true);
                    }
                }
                else if (e.KeyCode == System.Windows.Forms.Keys.F1)
                {
                    AjouterLigne();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer(true);
        }

        private void Valid_sortie_date_ultraButton1_Click(object sender, EventArgs e)
        {
            ValiderSortie();
        }

        private void Etats_toolStripButton1_Click(object sender, EventArgs e)
        {
            Etats();
        }

        /// <summary>
        /// Loading the form runs Raz, which performs the first read of the note.
        /// </summary>
        private void FormBonPreparation_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Changes a typed dot into a comma inside the grid so decimal quantities use the comma
        /// separator.
        /// </summary>
        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        private void UltraGroupBox5_Click(object sender, EventArgs e)
        {

        }

        private void Cli_uultraButton1_Click(object sender, EventArgs e)
        {
            ChoixClient();
        }

        private void Ajout_toolStripButton1_Click(object sender, EventArgs e)
        {
            AjouterLigne();
        }

        private void Cli_livr_ultraButton1_Click(object sender, EventArgs e)
        {
            ChargerAdresseL();
        }

        /// <summary>
        /// Disposes the designer components, which include the data source, calc manager and print
        /// document, then the form itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the toolbar, the header box, and the grid with its nine data columns. The
        /// designer's ebp_ names for the states combo are replaced by the ebl_ bindings in
        /// ChargerEtats.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBonLivraisonSortieManuelle));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Band 0", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REF");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DESIGNATION");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QTE");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FAMILLE");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RAYON");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("STOCK");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DISPO");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("REVIENT");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("ID");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REF");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn3 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DESIGNATION");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn4 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("QTE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn5 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("FAMILLE");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn6 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("RAYON");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn7 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("STOCK");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn8 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("DISPO");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn9 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("REVIENT");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.impr_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.enr_toolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.etats_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ajout_toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ultraGroupBox5 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cliUltraLabel = new Infragistics.Win.Misc.UltraLabel();
            this.cli_uultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.dateLivrUltraDateTimeEditor = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.etat_comboBox1 = new System.Windows.Forms.ComboBox();
            this.valid_sortie_date_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.date_sortie_ultraDateTimeEditor2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraCalcManager1 = new Infragistics.Win.UltraWinCalcManager.UltraCalcManager(this.components);
            this.ultraDataSource1 = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ultraGridPrintDocument1 = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.cli_livr_ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this.cli_livr_ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).BeginInit();
            this.ultraGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateLivrUltraDateTimeEditor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_sortie_ultraDateTimeEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.impr_toolStripButton1,
            this.enr_toolStripButton,
            this.toolStripSeparator1,
            this.etats_toolStripButton1,
            this.ajout_toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1000, 25);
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
            // enr_toolStripButton
            // 
            this.enr_toolStripButton.Image = ((System.Drawing.Image)(resources.GetObject("enr_toolStripButton.Image")));
            this.enr_toolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.enr_toolStripButton.Name = "enr_toolStripButton";
            this.enr_toolStripButton.Size = new System.Drawing.Size(152, 22);
            this.enr_toolStripButton.Text = "Enregistrer (ctrl+S)";
            this.enr_toolStripButton.Click += new System.EventHandler(this.Enr_toolStripButton_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // etats_toolStripButton1
            // 
            this.etats_toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.etats_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("etats_toolStripButton1.Image")));
            this.etats_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.etats_toolStripButton1.Name = "etats_toolStripButton1";
            this.etats_toolStripButton1.Size = new System.Drawing.Size(45, 22);
            this.etats_toolStripButton1.Text = "Etats";
            this.etats_toolStripButton1.Visible = false;
            this.etats_toolStripButton1.Click += new System.EventHandler(this.Etats_toolStripButton1_Click);
            // 
            // ajout_toolStripButton1
            // 
            this.ajout_toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ajout_toolStripButton1.Image")));
            this.ajout_toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ajout_toolStripButton1.Name = "ajout_toolStripButton1";
            this.ajout_toolStripButton1.Size = new System.Drawing.Size(175, 22);
            this.ajout_toolStripButton1.Text = "Ajouter une ligne ( F1)";
            this.ajout_toolStripButton1.Click += new System.EventHandler(this.Ajout_toolStripButton1_Click);
            // 
            // ultraGroupBox5
            // 
            this.ultraGroupBox5.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDoubleSolid;
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance1.BorderColor = System.Drawing.Color.White;
            appearance1.BorderColor2 = System.Drawing.Color.White;
            this.ultraGroupBox5.ContentAreaAppearance = appearance1;
            this.ultraGroupBox5.Controls.Add(this.cli_livr_ultraLabel7);
            this.ultraGroupBox5.Controls.Add(this.cli_livr_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.cliUltraLabel);
            this.ultraGroupBox5.Controls.Add(this.cli_uultraButton1);
            this.ultraGroupBox5.Controls.Add(this.dateLivrUltraDateTimeEditor);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox5.Controls.Add(this.etat_comboBox1);
            this.ultraGroupBox5.Controls.Add(this.valid_sortie_date_ultraButton1);
            this.ultraGroupBox5.Controls.Add(this.date_sortie_ultraDateTimeEditor2);
            this.ultraGroupBox5.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox5.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraGroupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance2.BackColor = System.Drawing.Color.White;
            appearance2.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop37;
            appearance2.BorderColor = System.Drawing.Color.White;
            appearance2.BorderColor2 = System.Drawing.Color.White;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox5.HeaderAppearance = appearance2;
            this.ultraGroupBox5.HeaderBorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ultraGroupBox5.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOutsideBorder;
            this.ultraGroupBox5.Location = new System.Drawing.Point(0, 25);
            this.ultraGroupBox5.Name = "ultraGroupBox5";
            this.ultraGroupBox5.Size = new System.Drawing.Size(1000, 201);
            this.ultraGroupBox5.TabIndex = 62;
            this.ultraGroupBox5.Text = "BON DE LIVRAISON MANUEL";
            this.ultraGroupBox5.ViewStyle = Infragistics.Win.Misc.GroupBoxViewStyle.Office2003;
            this.ultraGroupBox5.Click += new System.EventHandler(this.UltraGroupBox5_Click);
            // 
            // cliUltraLabel
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            this.cliUltraLabel.Appearance = appearance3;
            this.cliUltraLabel.Location = new System.Drawing.Point(142, 38);
            this.cliUltraLabel.Name = "cliUltraLabel";
            this.cliUltraLabel.Size = new System.Drawing.Size(318, 111);
            this.cliUltraLabel.TabIndex = 100012;
            // 
            // cli_uultraButton1
            // 
            this.cli_uultraButton1.Location = new System.Drawing.Point(12, 38);
            this.cli_uultraButton1.Name = "cli_uultraButton1";
            this.cli_uultraButton1.Size = new System.Drawing.Size(124, 29);
            this.cli_uultraButton1.TabIndex = 100011;
            this.cli_uultraButton1.Text = "Client";
            this.cli_uultraButton1.Click += new System.EventHandler(this.Cli_uultraButton1_Click);
            // 
            // dateLivrUltraDateTimeEditor
            // 
            this.dateLivrUltraDateTimeEditor.Location = new System.Drawing.Point(139, 165);
            this.dateLivrUltraDateTimeEditor.Name = "dateLivrUltraDateTimeEditor";
            this.dateLivrUltraDateTimeEditor.Size = new System.Drawing.Size(114, 29);
            this.dateLivrUltraDateTimeEditor.TabIndex = 100010;
            // 
            // ultraLabel2
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel2.Appearance = appearance4;
            this.ultraLabel2.Location = new System.Drawing.Point(12, 171);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(130, 23);
            this.ultraLabel2.TabIndex = 100008;
            this.ultraLabel2.Text = "Date livraison :";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.Location = new System.Drawing.Point(677, 203);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(57, 23);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Etat :";
            this.ultraLabel1.Visible = false;
            // 
            // etat_comboBox1
            // 
            this.etat_comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.etat_comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.etat_comboBox1.DisplayMember = "ebp_libelle";
            this.etat_comboBox1.FormattingEnabled = true;
            this.etat_comboBox1.Location = new System.Drawing.Point(740, 200);
            this.etat_comboBox1.Name = "etat_comboBox1";
            this.etat_comboBox1.Size = new System.Drawing.Size(250, 28);
            this.etat_comboBox1.TabIndex = 6;
            this.etat_comboBox1.ValueMember = "ebp_id";
            this.etat_comboBox1.Visible = false;
            // 
            // valid_sortie_date_ultraButton1
            // 
            this.valid_sortie_date_ultraButton1.Location = new System.Drawing.Point(870, 165);
            this.valid_sortie_date_ultraButton1.Name = "valid_sortie_date_ultraButton1";
            this.valid_sortie_date_ultraButton1.Size = new System.Drawing.Size(124, 29);
            this.valid_sortie_date_ultraButton1.TabIndex = 5;
            this.valid_sortie_date_ultraButton1.Text = "Valider sortie";
            this.valid_sortie_date_ultraButton1.Click += new System.EventHandler(this.Valid_sortie_date_ultraButton1_Click);
            // 
            // date_sortie_ultraDateTimeEditor2
            // 
            this.date_sortie_ultraDateTimeEditor2.DateTime = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            this.date_sortie_ultraDateTimeEditor2.Location = new System.Drawing.Point(740, 165);
            this.date_sortie_ultraDateTimeEditor2.Name = "date_sortie_ultraDateTimeEditor2";
            this.date_sortie_ultraDateTimeEditor2.Size = new System.Drawing.Size(124, 29);
            this.date_sortie_ultraDateTimeEditor2.TabIndex = 3;
            this.date_sortie_ultraDateTimeEditor2.Value = new System.DateTime(2017, 4, 10, 0, 0, 0, 0);
            // 
            // ultraLabel3
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            this.ultraLabel3.Appearance = appearance6;
            this.ultraLabel3.Location = new System.Drawing.Point(627, 170);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(107, 23);
            this.ultraLabel3.TabIndex = 0;
            this.ultraLabel3.Text = "Date sortie :";
            // 
            // ultraGroupBox2
            // 
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.DodgerBlue;
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance7.BorderColor = System.Drawing.Color.White;
            this.ultraGroupBox2.ContentAreaAppearance = appearance7;
            this.ultraGroupBox2.Controls.Add(this.ultraGrid);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 226);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(1000, 335);
            this.ultraGroupBox2.TabIndex = 63;
            // 
            // ultraGrid
            // 
            this.ultraGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ultraGrid.CalcManager = this.ultraCalcManager1;
            this.ultraGrid.DataSource = this.ultraDataSource1;
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BackColor2 = System.Drawing.Color.Transparent;
            appearance8.BackGradientStyle = Infragistics.Win.GradientStyle.BackwardDiagonal;
            appearance8.BorderColor = System.Drawing.Color.White;
            appearance8.BorderColor2 = System.Drawing.Color.White;
            appearance8.BorderColor3DBase = System.Drawing.Color.White;
            this.ultraGrid.DisplayLayout.Appearance = appearance8;
            ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Width = 70;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.Disabled;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 385;
            appearance9.TextHAlignAsString = "Right";
            ultraGridColumn4.CellAppearance = appearance9;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 73;
            ultraGridColumn5.Header.VisiblePosition = 5;
            ultraGridColumn6.Header.VisiblePosition = 6;
            ultraGridColumn6.Hidden = true;
            ultraGridColumn6.Width = 109;
            appearance10.TextHAlignAsString = "Right";
            ultraGridColumn7.CellAppearance = appearance10;
            ultraGridColumn7.Format = "0";
            ultraGridColumn7.Header.VisiblePosition = 4;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.Width = 75;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn8.Width = 60;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9});
            this.ultraGrid.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ultraGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.ultraGrid.DisplayLayout.InterBandSpacing = 10;
            appearance11.BackColor = System.Drawing.Color.Transparent;
            this.ultraGrid.DisplayLayout.Override.CardAreaAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance12.ForeColor = System.Drawing.Color.White;
            appearance12.TextHAlignAsString = "Left";
            appearance12.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ultraGrid.DisplayLayout.Override.HeaderAppearance = appearance12;
            appearance13.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.Override.RowAppearance = appearance13;
            appearance14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(61)))), ((int)(((byte)(149)))), ((int)(((byte)(255)))));
            appearance14.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            appearance14.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.ultraGrid.DisplayLayout.Override.RowSelectorAppearance = appearance14;
            this.ultraGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            this.ultraGrid.DisplayLayout.Override.RowSelectorWidth = 12;
            this.ultraGrid.DisplayLayout.Override.RowSpacingBefore = 2;
            appearance15.BackColor = System.Drawing.Color.Orange;
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.GlassTop20Bright;
            appearance15.ForeColor = System.Drawing.Color.Black;
            this.ultraGrid.DisplayLayout.Override.SelectedRowAppearance = appearance15;
            this.ultraGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            this.ultraGrid.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ultraGrid.DisplayLayout.RowConnectorStyle = Infragistics.Win.UltraWinGrid.RowConnectorStyle.Solid;
            this.ultraGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ultraGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ultraGrid.Location = new System.Drawing.Point(6, 8);
            this.ultraGrid.Name = "ultraGrid";
            this.ultraGrid.Size = new System.Drawing.Size(988, 319);
            this.ultraGrid.TabIndex = 49;
            this.ultraGrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.UltraGrid_KeyPress);
            // 
            // ultraCalcManager1
            // 
            this.ultraCalcManager1.ContainingControl = this;
            // 
            // ultraDataSource1
            // 
            ultraDataColumn1.DataType = typeof(int);
            ultraDataColumn4.DataType = typeof(decimal);
            ultraDataColumn7.DataType = typeof(decimal);
            ultraDataColumn8.DataType = typeof(bool);
            ultraDataColumn9.DataType = typeof(decimal);
            this.ultraDataSource1.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2,
            ultraDataColumn3,
            ultraDataColumn4,
            ultraDataColumn5,
            ultraDataColumn6,
            ultraDataColumn7,
            ultraDataColumn8,
            ultraDataColumn9});
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ultraGridPrintDocument1
            // 
            this.ultraGridPrintDocument1.FitWidthToPages = 1;
            this.ultraGridPrintDocument1.Grid = this.ultraGrid;
            // 
            // cli_livr_ultraLabel7
            // 
            appearance16.BackColor = System.Drawing.Color.Transparent;
            this.cli_livr_ultraLabel7.Appearance = appearance16;
            this.cli_livr_ultraLabel7.Location = new System.Drawing.Point(654, 38);
            this.cli_livr_ultraLabel7.Name = "cli_livr_ultraLabel7";
            this.cli_livr_ultraLabel7.Size = new System.Drawing.Size(346, 111);
            this.cli_livr_ultraLabel7.TabIndex = 100014;
            // 
            // cli_livr_ultraButton1
            // 
            appearance17.ImageHAlign = Infragistics.Win.HAlign.Right;
            this.cli_livr_ultraButton1.Appearance = appearance17;
            this.cli_livr_ultraButton1.Location = new System.Drawing.Point(466, 39);
            this.cli_livr_ultraButton1.Name = "cli_livr_ultraButton1";
            this.cli_livr_ultraButton1.Size = new System.Drawing.Size(176, 28);
            this.cli_livr_ultraButton1.TabIndex = 100013;
            this.cli_livr_ultraButton1.Text = "Client livré";
            this.cli_livr_ultraButton1.Click += new System.EventHandler(this.Cli_livr_ultraButton1_Click);
            // 
            // FormBonLivraisonSortieManuelle
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1000, 561);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox5);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.KeyPreview = true;
            this.Name = "FormBonLivraisonSortieManuelle";
            this.Text = "Bon de livraison manuel";
            this.Load += new System.EventHandler(this.FormBonPreparation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_KeyDown);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox5)).EndInit();
            this.ultraGroupBox5.ResumeLayout(false);
            this.ultraGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateLivrUltraDateTimeEditor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.date_sortie_ultraDateTimeEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraCalcManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraDataSource1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
