/*
 * Loads one existing after-sales file for a large appliance into a form, lets the user edit it,
 * and writes it back. On load, raz fills the lookup tables and the file's interventions, parts and
 * comments into dataSet_sav, then reads the header through a joined query to fill in the client,
 * article, dates, warranty, situation and supplier. Enregistrer writes the header, the comments
 * and only the intervention and part rows whose Tag is "O" in one transaction. Those tags come
 * from intervention, pieces and ultraGrid_AfterCellUpdate, which tags only after init is cleared.
 * import calls Enregistrer(true), which also records the exchange with the supplier and takes one
 * unit out of the agency's sale stock.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinEditors;
using BraleZo.ComptaPaye;


namespace BraleZo.GestionCommerciale.sav
{
    public partial class Form_fiche_sav_gros_electro : Form
    {
        int _cli;
        int _art_id;
        /// <summary>
        /// Id of the file being edited, set by the constructor; it keys every query here and is
        /// written as fsi_id, fsp_id and fsc_id on save, whatever the grid cells hold.
        /// </summary>
        int _fs_id;
       
        /// <summary>
        /// False opens the file read-only: raz hides the toolbar, and Enregistrer and import refuse
        /// to run.
        /// </summary>
        private bool _modif=true;
        /// <summary>
        /// True when the file counts as non-local ("N"); set on load from fs_local, recomputed on
        /// every save, and checked by import to refuse a second exchange.
        /// </summary>
        private bool _import=false;
        private int mult = 100000;
        /// <summary>
        /// Supplier id used for fs_fourn and the supplier tracking row; 0 means no supplier is
        /// known, and import refuses while it stays 0.
        /// </summary>
        private int _fourn=0;
        /// <summary>
        /// Article id taken from the loaded header row; the exchange stock movement and the article
        /// value update use it.
        /// </summary>
        private int _art=0;
        /// <summary>
        /// Stays true until raz has shown a header row, so the grid updates made while loading do
        /// not tag rows for saving; if no file is found it never clears.
        /// </summary>
        private bool init = true;

        /// <summary>
        /// Set once the user agrees in verif_marque to create the typed brand; Enter in the brand
        /// box then calls creer_marque, and verif_marque stops checking while it is set.
        /// </summary>
        private bool _creer_marque = false;

       /// <summary>
       /// Created here rather than in the designer; raz uses it to fill the parts table that feeds
       /// the grid's child band.
       /// </summary>
       BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.fiche_sav_pieceTableAdapter fiche_sav_pieceTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_savTableAdapters.fiche_sav_pieceTableAdapter();

        /// <summary>
        /// num_fiche is the file id and modif chooses edit or read-only mode; no data is loaded
        /// here, only in the Load handler through raz.
        /// </summary>
        public Form_fiche_sav_gros_electro(int num_fiche,  bool modif)
        {
            InitializeComponent();
            // Runs after InitializeComponent because it works on the controls that call creates.
            Utilisateur.Class_var.Appliquer_couleur(this);
           _fs_id = num_fiche;
          
            _modif = modif;
        }
        /// <summary>
        /// raz init des champs 
        /// </summary>
        private void raz()
        {
            try
            {
                // Hiding the toolbar removes its buttons, but Ctrl+S still reaches Enregistrer
                // through Form_fiche_sav_KeyDown, which is why Enregistrer checks _modif again.
                if (!_modif)
                {
                    fourn_toolStrip1.Visible = false;
                    
                }
                // Technicians, brands and situations are filled before the file's values are set,
                // so the combo boxes and the technician drop-down can resolve the ids they
                // receive.
                this.technicien_savTableAdapter.Fill(this.dataSet_sav.technicien_sav);
                this.marqueTableAdapter.Fill(this.dataSet_sav.marque);
                this.situation_savTableAdapter.Fill(this.dataSet_sav.situation_sav);

                // Interventions and parts both go into dataSet_sav; the relation between the two
                // tables gives the intervention grid its child band of parts.
                this.fiche_sav_interventionTableAdapter.FillBy_fiche(this.dataSet_sav.fiche_sav_intervention, _fs_id);
                this.fiche_sav_pieceTableAdapter.FillBy_fiche(this.dataSet_sav.fiche_sav_piece, _fs_id);
                this.fiche_sav_commentaireTableAdapter.FillBy_comm_probleme(this.dataSet_sav.fiche_sav_commentaire, _fs_id);
                // A file with no comment gets one blank line, so the COMM tab opens ready for
                // typing.
                if (this.dataSet_sav.fiche_sav_commentaire.Rows.Count == 0)
                {
                    ajouter_comm();
                }
                try
                {
                    // The header is read on its own connection into a plain DataTable outside the
                    // typed dataset.
                    BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                    bd.AjouterParam("@fs_id", _fs_id);
                    // Agency, brand, article and article reference are inner joins, so a file
                    // missing any of them returns no row and gets the "not found" message; the
                    // warranty is a left join, so a missing warranty gives DBNull.
                    bd.Cmd.CommandText = "select * from fiche_sav   join agence on ag_id=fs_agence join marque on fs_marque=m_id join article on art_id=fs_art  join ref_article on ra_art=art_id  left join garantie_article on ga_art=art_id  where fs_id=@fs_id ";
                    // Set before the query runs, so the title shows the number even when no file
                    // is found.
                    ultraGroupBox1.Text = "FICHE SAV N°" + _fs_id.ToString();

                    DataTable dt = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dt);
                    // Both end dates start empty and get a value only when the row holds one.
                    date_recup_cli_ultraDateTimeEditor1.Value = null;
                    date_recup_fourn_ultraDateTimeEditor1.Value = null;

                    // The first row is used. If the article has several reference rows, the join
                    // returns more than one row and the first one is shown.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                       
                        // The client is read with the same bd object, from the fs_client id.
                        Class_client_credit client = new Class_client_credit(Convert.ToInt32(row["fs_client"]), bd);
                        // The time part is dropped; this date is shown as the invoice date and is
                        // the start point of the warranty end below.
                        DateTime date_fac=Convert.ToDateTime(row["fs_date_fac"]).Date;

                        nom_ultraTextEditor.Text = client.nom;
                        prenom_ultraTextEditor.Text = client.prenom;
                        adr1_ultraTextEditor3.Text = client.adr1;
                        adr2_ultraTextEditor2.Text = client.adr2;
                        cpost_ultraMaskedEdit3.Text = client.cpost.ToString();
                        ville_textBox1.Text = client.ville;
                        tel_ultraMaskedEdit1.Text = client.tel;
                        gsm_ultraMaskedEdit2.Text = client.gsm;

                        // Formatted with the current culture's short date pattern.
                        date_demande_ultraLabel12.Text=Convert.ToDateTime(row["fs_date_demande"]).ToShortDateString() ;
                        fac_ultraMaskedEdit1.Value = row["fs_fac"];
                        date_fac_ultraDateTimeEditor1.DateTime = date_fac;
              
                        article_ultraTextEditor1.Text = row["art_libelle"].ToString();
                        ref_art_ultraTextEditor2.Text = row["ra_ref"].ToString();
                        marque_comboBox1.SelectedValue = row["m_id"];
                        probleme_ultraTextEditor4.Text = row["fs_probleme"].ToString();

                        num_serie_ultraTextEditor1.Text = row["fs_num_serie"].ToString();

                        ref_fiche_fourn_ultraTextEditor1.Text = row["fs_ref_fiche_fourn"].ToString();
                        // DBNull.ToString() is an empty string, so this test catches a null date;
                        // an empty intervention date shows today, and the next save writes today's
                        // date.
                        if (row["fs_date_intervention"].ToString().Trim() == "")
                        {
                            date_entree_depot_ultraDateTimeEditor1.DateTime = DateTime.Today;
                        }
                        else
                        {
                        date_entree_depot_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(row["fs_date_intervention"]);
                        }
                        // A missing supplier return date leaves the editor empty, and Enregistrer
                        // then writes DBNull back.
                        if (row["fs_date_retour_fourn"].ToString().Trim() == "")
                        {
                            date_recup_fourn_ultraDateTimeEditor1.Value = null;
                        }
                        else
                        {
                            date_recup_fourn_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(row["fs_date_retour_fourn"]);
                        }

                        if (row["fs_date_recup_cli"].ToString().Trim() == "")
                        {
                            date_recup_cli_ultraDateTimeEditor1.Value = null;
                        }
                        else
                        {
                            date_recup_cli_ultraDateTimeEditor1.Value = Convert.ToDateTime(row["fs_date_recup_cli"]);
                        }


                      

                        // Without a warranty row the box says "NON RENSEIGNEE".
                        if (row["ga_garantie"].ToString().Trim() == "")
                        { 
                        garantie_ultraTextEditor1.Text = "NON RENSEIGNEE"; 
                        
                        }
                        else
                        {
                            // Example: ga_garantie 24 gives "24 mois => " followed by the invoice
                            // date plus 24 months; AddMonths clamps to the month's end, so a 31st
                            // plus one month lands on the last day of the next month.
                            int gar=Convert.ToInt32(row["ga_garantie"]);
                            garantie_ultraTextEditor1.Text = gar.ToString() + " mois => " + date_fac.AddMonths(gar).ToShortDateString();
                       
                        }
                       


                        situ_comboBox1.SelectedValue = row["fs_situation"];
                        
                        // A trimmed, upper-cased "N" marks an exchanged or non-local file: _import
                        // makes import refuse, and the ticked box keeps the file non-local on
                        // later saves.
                        if (row["fs_local"].ToString().Trim().ToUpper() == "N")
                        {
                            _import = true;
                            import_ultraCheckEditor1.Checked = true;
                        }

                        // The article's supplier is taken first and the file's own fs_fourn
                        // overrides it when set; with neither, _fourn stays 0 and the supplier
                        // object is still built with 0.
                        if (row["art_fournisseur"].ToString().Trim() != "")
                        {
                            _fourn = Convert.ToInt32(row["art_fournisseur"]);
                        }
                        if (row["fs_fourn"].ToString().Trim() != "")
                        {
                            _fourn = Convert.ToInt32(row["fs_fourn"]);
                        }

                        ComptaPaye.Class_fournisseur fou = new ComptaPaye.Class_fournisseur(_fourn);
                      
                        fourn_ultraTextEditor1.Text = fou.nom + " " + fou.prenom;

                        _art = Convert.ToInt32(row["art_id"]);
                        // Runs after the header so the loan box reflects this file.
                        charge_pret();
                        // Ticked whatever the stored value, so a save writes "O" unless the user
                        // unticks it.
                        gros_electro_ultraCheckEditor2.Checked = true;
                        this.ActiveControl = num_serie_ultraTextEditor1;
                        // Cleared only once a header row has been shown, so edits from here on tag
                        // grid rows for saving.
                        init = false;

                    }
                    else
                    {


                        MessageBox.Show("Pas de fiche SAV trouvée portant le n° " + _fs_id.ToString());
                        
                    }

                }
                catch (Exception err)
                {
                    // Errors are logged with the company name and version; the form stays open
                    // with whatever was filled so far.
                    RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant+ " v."+Class_versions._niv_ver);

                }
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);

            }


        }

        /// <summary>
        /// charge les pret 
        /// </summary>
        private void charge_pret()
        {
            try
            {

                // Looks up loan rows for this file; when there are several, only the first row's
                // label is shown.
                BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from article_pret where ap_sav=@sav";
                bd.AjouterParam("@sav", _fs_id);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    // With a loan on record, the loan button is hidden so a second loan cannot be
                    // started from this form.
                    pret_toolStripButton1.Visible = false;
                    pret_ultraGroupBox3.Visible = true;
                    pret_ultraLabel28.Text = dt.Rows[0]["ap_libelle"].ToString();

                }
                else
                {
                    // Without a loan only the box is hidden; the button keeps its current
                    // visibility.
                    pret_ultraGroupBox3.Visible = false;
                }

            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }



        }
        /// <summary>
        /// pret
        /// </summary>
        private void pret()
        {
            try
            {
            


                // The loan form gets true and the file id; the loan box is reloaded only when that
                // form returns OK.
                Form_article_pret fform = new Form_article_pret(true,_fs_id);
                if (fform.ShowDialog() == DialogResult.OK)
                {
                    charge_pret();
            }
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }
        }
        /// <summary>
        /// impression
        /// </summary>
        private void Imprimer()
        {
            try
            {
               


                // The print form gets the file id and 0 and is shown non-modally before printing,
                // so it prints what the database holds; Enregistrer calls this after its commit so
                // the saved data is printed.
                Form_edit_fiche_tech_gros_electro ffrom = new Form_edit_fiche_tech_gros_electro( _fs_id,0);
                ffrom.Show();
                ffrom.Imprimer(true, 1);
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }



        }

        /// <summary>
        /// Called on every text change in the brand box, including changes made while the form
        /// loads.
        /// </summary>
        private void verif_marque()
        {
            try
            {
                if (_creer_marque == false)
                {
                    // Prefix match: "Bo" is accepted if any brand starts with "Bo"; single quotes
                    // are doubled so the filter expression stays valid, and an empty text matches
                    // every brand.
                    if (dataSet_sav.marque.Select("m_libelle like '" + marque_comboBox1.Text.Replace("'", "''") + "%'").Length == 0)
                    {

                        // Answering No leaves the flag false, so the question comes back on the
                        // next change that still matches no brand.
                        if (MessageBox.Show("La marque : " + marque_comboBox1.Text + " n'existe pas . Souhaitez vous la créer? ", "CREATION MARQUE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            _creer_marque = true;
                        }

                    }
                }
            }
             catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }
        }

        /// <summary>
        /// Inserts the brand in its own transaction after a second confirmation, then reloads the
        /// brand list and selects the new id; returns false on refusal or on error.
        /// </summary>
        private bool creer_marque(string marq)
        {
            if (MessageBox.Show("Voulez vous créer la marque : " + marq + " ?", "CONFIRMATION CREATION", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return false;
            }
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),  Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                // Each agency gets its own id range: ids strictly between ag*5000 and (ag+1)*5000.
                int mult = 5000;
                int ag = ComptaPaye.Class_agence.ag_id;
                bd.AjouterParam("@mat1", ag * mult);
                bd.AjouterParam("@mat2", (ag + 1) * mult);
                bd.Cmd.CommandText = "select case when max(m_id) is null then 0 else max(m_id) end from marque where m_id>@mat1 and m_id<@mat2";

                // Example with agency 3: the range is 15001 to 19999; a highest id of 15007 gives
                // 15008, and no id in the range gives 15000, then 15001 after the increment.
                int id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                if (id == 0)
                {
                    id = ag * mult;

                }


                id++;


                bd.Cmd.CommandText = "insert into marque (m_id,m_libelle) values (@m_id,@m_libelle)";
                bd.AjouterParam("@m_id", id);

                bd.AjouterParam("@m_libelle", marq);

                // ExecuteScalar runs the insert; its result is not used.
                bd.Cmd.ExecuteScalar();
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // The brand table is refilled before the new id is selected, so the combo box can
                // find it.
                marqueTableAdapter.Fill(dataSet_sav.marque);
                marque_comboBox1.SelectedValue = id;
                return true;

            }
            catch (System.Data.Common.DbException err)
            {
                // On a database error the insert is rolled back and the brand list is left as it
                // was.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(err.ToString(), ComptaPaye.Class_societe._nom_courant + " "+Class_versions._niv_ver);
                return false;

            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Class_versions._niv_ver);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }


        }
      


        /// <summary>
        /// ajout d'un commentaire 
        /// </summary>
        private void ajouter_comm()
        {
            try
            {

                // A line is added only when the grid is empty or its last line has text, so
                // pressing Enter repeatedly on an empty line does not stack blank lines.
                if (comm_ultraGrid.Rows.Count == 0 ||
              comm_ultraGrid.Rows[comm_ultraGrid.Rows.Count - 1].Cells["fsc_comm"].Text != "")
                {
                    UltraGridRow row = comm_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // This cell value is not what gets saved; Enregistrer writes the file id as
                    // fsc_id.
                    row.Cells["fsc_id"].Value = 0;
                    // Zero-based: the first comment gets order 0 and the second 1; Enregistrer
                    // keys each comment by this order.
                    row.Cells["fsc_ordre"].Value = row.Index;
                    row.Cells["fsc_comm"].Activate();
                    this.comm_ultraGrid.Focus();
                    this.comm_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);


                }
            }
             catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }
        }

        /// <summary>
        /// Enregistre la fiche SAV 
        /// </summary>
        private bool Enregistrer(bool import)
        {
            // Repeats the read-only check because Ctrl+S reaches this method even when the toolbar
            // is hidden.
            if (!_modif)
            {
                MessageBox.Show("Vous ne pouvez plus modifier cette fiche SAV");
                return false;
            }
            // A single connection and transaction cover the header, the comments, the
            // interventions, the parts and the exchange entries, so a database error rolls all of
            // them back.
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),  Class_var.Get_instance());
            try
            {
                #region EnregistrementSAV
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;



                // Called right after the transaction starts, with the current user id, as
                // creer_marque also does.
                BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);

                bd.Cmd.CommandText = " update fiche_sav set "+
                "  fs_num_serie=@fs_num_serie,"+
                " fs_marque=@fs_marque,"+
                " fs_probleme=@fs_probleme,"+
                " fs_date_intervention=@fs_date_intervention ," +
                "fs_date_recup_cli=@fs_date_recup_cli , "+
                "fs_date_retour_fourn=@fs_date_retour_fourn  ,"+
                " fs_situation=@fs_situation,"+
                 "fs_ref_fiche_fourn=@fs_ref_fiche_fourn ,"+
                " fs_local=@fs_local,"+
                 "fs_gros_electro=@fs_gros_electro  , "+
                "fs_fourn=@fs_fourn "+
                " where fs_id=@fs_id";
             
               

                #region Parametres
                // Every AjouterParam adds to the same bd.Cmd, which is reused for all later
                // statements, so @fs_id and the other parameters set here stay available to them.
                bd.AjouterParam("@fs_id", _fs_id);
                // With no brand selected, SelectedValue is null and Convert.ToInt32 gives 0.
                bd.AjouterParam("@fs_marque", Convert.ToInt32(marque_comboBox1.SelectedValue));
                bd.AjouterParam("@fs_probleme", probleme_ultraTextEditor4.Text.Trim());
                bd.AjouterParam("@fs_num_serie", num_serie_ultraTextEditor1.Text.Trim());

                bd.AjouterParam("@fs_ref_fiche_fourn", ref_fiche_fourn_ultraTextEditor1.Text.Trim());


                // Only the date part is stored.
                bd.AjouterParam("@fs_date_intervention", date_entree_depot_ultraDateTimeEditor1.DateTime.Date);

                bd.AjouterParam("@fs_fourn", _fourn);

                // The exchange path, any intervention row, or the Import box being checked, marks
                // the file as non-local ("N"). This is what blocks a second exchange after reload.
                if (import || this.ultraGrid.Rows.Count > 0 || this.import_ultraCheckEditor1.Checked)
                {
                    _import = true;
                }
                else
                {
                    _import = false;
                }
                if (_import)
                {
                    // "N" for non-local, "O" for local; raz reads "N" back to set _import.
                    bd.AjouterParam("@fs_local", "N");
                }
                else
                {
                    bd.AjouterParam("@fs_local", "O");
                }

                // An empty editor is stored as DBNull rather than a date.
                if (date_recup_fourn_ultraDateTimeEditor1.Value == null)
                {
                    bd.AjouterParam("@fs_date_retour_fourn", System.DBNull.Value);
                }
                else
                {
                    bd.AjouterParam("@fs_date_retour_fourn", date_recup_fourn_ultraDateTimeEditor1.DateTime.Date);
                }
                bd.AjouterParam("@fs_situation", situ_comboBox1.SelectedValue);
               
                if (date_recup_cli_ultraDateTimeEditor1.Value == null)
                {
                    bd.AjouterParam("@fs_date_recup_cli", System.DBNull.Value);
                }
                else
                {
                    bd.AjouterParam("@fs_date_recup_cli", date_recup_cli_ultraDateTimeEditor1.DateTime.Date);
                }

                bd.AjouterParam("@fs_gros_electro", (gros_electro_ultraCheckEditor2.Checked) ? "O" : "N");
                

               
                #endregion

                bd.Cmd.ExecuteNonQuery();
                #endregion
                #region enregsitrement intervention

                // The intervention and part parameters are created once with DBNull, so the loops
                // below only set each parameter's Value by name.
                bd.AjouterParam("@fsi_diagnostique", System.DBNull.Value);
                bd.AjouterParam("@fsi_ordre",System.DBNull.Value);
                bd.AjouterParam("@fsi_date", System.DBNull.Value);
                bd.AjouterParam("@fsi_num_dossier", System.DBNull.Value);
                bd.AjouterParam("@fsi_technicien", System.DBNull.Value);
                bd.AjouterParam("@fsp_ref", System.DBNull.Value);
                bd.AjouterParam("@fsp_designation", System.DBNull.Value);
                bd.AjouterParam("@fsp_num_serie", System.DBNull.Value);
                bd.AjouterParam("@fsp_ordre", System.DBNull.Value);
                bd.AjouterParam("@fsp_date_commande", System.DBNull.Value);
                bd.AjouterParam("@fsp_date_reception", System.DBNull.Value);



                #region commentaire
                // Comments are saved only when the first line has text; then every line with a
                // non-null value is written.
                if (this.comm_ultraGrid.Rows.Count > 0 && this.comm_ultraGrid.Rows[0].Cells["fsc_comm"].Text.Trim() != "")
                {
                    // Pushes the cell being edited into the dataset, so the last typed text is
                    // included.
                    this.comm_ultraGrid.UpdateData();

                    #region creation comm
                    // Upsert keyed by file id and order: an existing (file, order) pair is
                    // updated, a new one is inserted; no comment is deleted here.
                    bd.Cmd.CommandText = " if not exists (select fsc_id from fiche_sav_commentaire where fsc_id=@fs_id and fsc_ordre=@fsc_ordre)" +
                    " insert into fiche_sav_commentaire " +
                    "	(fsc_id,fsc_comm,fsc_ordre) values (@fs_id,@fsc_comm,@fsc_ordre ) " +
                    "   else update fiche_sav_commentaire set fsc_comm=@fsc_comm where fsc_id=@fs_id and fsc_ordre=@fsc_ordre ";

                    bd.AjouterParam("@fsc_comm", System.DBNull.Value);
                    bd.AjouterParam("@fsc_ordre", System.DBNull.Value);
                    foreach (UltraGridRow row in this.comm_ultraGrid.Rows)
                    {
                        if (row.Cells["fsc_comm"].Value != System.DBNull.Value && row.Cells["fsc_comm"].Value != null)
                        {
                            bd.Cmd.Parameters["@fsc_comm"].Value = row.Cells["fsc_comm"].Text;
                            bd.Cmd.Parameters["@fsc_ordre"].Value = row.Cells["fsc_ordre"].Value;

                            bd.Cmd.ExecuteNonQuery();
                        }
                    }
                    #endregion
                }
                #endregion
                #endregion

                #region enregistrement intervention
                // Intervention and part rows are upserted only when tagged "O", that is, added
                // through intervention or pieces, or edited after loading.
                if (this.ultraGrid.Rows.Count > 0)
                {
                    // Commits the pending cell edit so the values read below match the screen.
                    this.ultraGrid.UpdateData();

                    foreach (UltraGridRow row in this.ultraGrid.Rows)
                    {
                        if (row.Band.Index == 0)
                        {
                            if ((row.Tag != null) && (row.Tag != System.DBNull.Value) && (row.Tag.ToString() == "O"))
                            {
                                // Keyed by file id and fsi_ordre; the fsi_id cell is not used and
                                // @fs_id is written instead.
                                bd.Cmd.CommandText = "if not exists (select fsi_id from fiche_sav_intervention where fsi_id=@fs_id and fsi_ordre=@fsi_ordre) " +
                                " insert into fiche_sav_intervention " +
                                "	(fsi_id,fsi_diagnostique,fsi_ordre,fsi_date,fsi_num_dossier,fsi_technicien) " +
                                "	values (@fs_id,@fsi_diagnostique,@fsi_ordre,@fsi_date,@fsi_num_dossier,@fsi_technicien) " +
                                "    else update fiche_sav_intervention set fsi_diagnostique=@fsi_diagnostique,fsi_date=@fsi_date,fsi_num_dossier=@fsi_num_dossier," +
                                "	fsi_technicien=@fsi_technicien where fsi_id=@fs_id and fsi_ordre=@fsi_ordre ";


                                bd.Cmd.Parameters["@fsi_diagnostique"].Value = row.Cells["fsi_diagnostique"].Value;
                                bd.Cmd.Parameters["@fsi_ordre"].Value = row.Cells["fsi_ordre"].Value;

                                bd.Cmd.Parameters["@fsi_date"].Value = row.Cells["fsi_date"].Value;
                                bd.Cmd.Parameters["@fsi_num_dossier"].Value = row.Cells["fsi_num_dossier"].Value;
                                bd.Cmd.Parameters["@fsi_technicien"].Value = row.Cells["fsi_technicien"].Value;




                                bd.Cmd.ExecuteNonQuery();
                            }
                            // Parts are visited under every intervention, tagged or not, so an
                            // edited part is saved even when its intervention is unchanged.
                            foreach (UltraGridRow row2 in row.ChildBands[0].Rows)
                            {
                                if ((row2.Tag != null) && (row2.Tag != System.DBNull.Value) && (row2.Tag.ToString() == "O"))
                                {
                                    #region creation piece
                                    // The key is file id, order and reference, so a part with an
                                    // edited reference does not match its old row and is inserted
                                    // as a new one.
                                    bd.Cmd.CommandText = "if not exists (select fsp_id from fiche_sav_piece where fsp_id=@fs_id and fsp_ordre=@fsp_ordre and fsp_ref=@fsp_ref) " +
                                    " insert into fiche_sav_piece " +
                                    "	(fsp_id,fsp_ref,fsp_designation,fsp_num_serie,fsp_ordre,fsp_date_commande,fsp_date_reception) " +
                                    "	values (@fs_id,@fsp_ref,@fsp_designation,@fsp_num_serie,@fsp_ordre,@fsp_date_commande,@fsp_date_reception) " +
                                    "   else update fiche_sav_piece set fsp_designation=@fsp_designation,fsp_num_serie=@fsp_num_serie,fsp_date_commande=@fsp_date_commande, " +
                                    " fsp_date_reception=@fsp_date_reception where fsp_id=@fs_id and fsp_ref=@fsp_ref and fsp_ordre=@fsp_ordre ";

                                    bd.Cmd.Parameters["@fsp_ordre"].Value = row2.Cells["fsp_ordre"].Value;
                                    bd.Cmd.Parameters["@fsp_designation"].Value = row2.Cells["fsp_designation"].Value;
                                    bd.Cmd.Parameters["@fsp_ref"].Value = row2.Cells["fsp_ref"].Value;
                                    bd.Cmd.Parameters["@fsp_num_serie"].Value = row2.Cells["fsp_num_serie"].Value;

                                    bd.Cmd.Parameters["@fsp_date_commande"].Value = row2.Cells["fsp_date_commande"].Value;
                                    bd.Cmd.Parameters["@fsp_date_reception"].Value = row2.Cells["fsp_date_reception"].Value;
                                    bd.Cmd.ExecuteNonQuery();
                                    #endregion
                                }

                            }
                        }
                    }
                }
                #endregion

                // Exchange path only: records the appliance in supplier tracking, then takes one
                // unit out of the agency's sale stock at average cost.
                if (import)
                {
                    bd.Cmd.CommandText = " insert into suivi_sav_fournisseur (ssf_sav,ssf_fourn,ssf_num_serie) values (@fs_id,@fourn,@fs_num_serie) ";
                    bd.AjouterParam("@fourn", _fourn);
                    bd.Cmd.ExecuteNonQuery();

                   
                    // The movement date takes @fs_date_recup_cli, the client pickup date, which
                    // import requires before it calls this method.
                    bd.Cmd.CommandText = "insert into modif_stock_article(msa_art,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_libelle,msa_valeur) " +
                    " values (@msa_art,@msa_stock,@msa_qte,@fs_date_recup_cli,@msa_date_modif,@msa_util,@msa_libelle,@msa_valeur) ";
                    // These parameters stay on the command, so the two stock updates below reuse
                    // @msa_art and @msa_stock.
                    bd.AjouterParam("@msa_art", _art);
                    bd.AjouterParam("@msa_stock", ComptaPaye.Class_agence.ag_stock_vente);
                    bd.AjouterParam("@msa_qte", -1);
                    
                    bd.AjouterParam("@msa_date_modif", System.DateTime.Now);
                    bd.AjouterParam("@msa_util", Utilisateur.Class_user._id);
                    bd.AjouterParam("@msa_libelle", "ECHANGE SAV " + _fs_id.ToString());
                    //valeur en cout moyen
                    ClassArticle art = new ClassArticle(_art, false, bd);
                    // The article is read with the same bd inside the transaction. Example:
                    // art_pruht 120 gives a movement valued -120, sa_qte 5 becomes 4, and
                    // art_valeur_stk 600 becomes 480.
                    bd.AjouterParam("@msa_valeur", (-art.art_pruht));
                    bd.Cmd.ExecuteNonQuery();

                    //on modifie le stock
                    bd.Cmd.CommandText = " update stock_article set sa_qte=sa_qte-1 where sa_art=@msa_art and sa_stock=@msa_stock";
                    bd.Cmd.ExecuteNonQuery();

                    // on diminue la valeur de stock de l'article du cout moyen
                    bd.Cmd.CommandText = " update article set art_valeur_stk=art_valeur_stk-art_pruht where art_id=@msa_art";

                    bd.Cmd.ExecuteNonQuery();
                    // Shown before the commit, so the transaction stays open while this box is up.
                    MessageBox.Show("stock=" + ComptaPaye.Class_agence.ag_stock_vente);

                }



                // Committed before the message and the print, so Imprimer reads the saved file;
                // returning true lets import tick the Import box.
                bd.Trans.Commit();

                bd.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement fiche " + _fs_id.ToString() + " effectué avec succès !");
                Imprimer();

                return true;
            }
            catch (System.Data.Common.DbException err)
            {
                // Only a database error gets an explicit rollback; other errors are logged, and
                // the finally block closes the connection in every case.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(err.ToString(), ComptaPaye.Class_societe._nom_courant + " "+Class_versions._niv_ver);
                return false;
            }

            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), ComptaPaye.Class_societe._nom_courant + " v."+Class_versions._niv_ver);
                return false;
            }

            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// creer un technicien 
        /// </summary>
        private void technicien()
        {
            try
            {
                // Modal; the technician list is refilled whatever the dialog returns, so the combo
                // box and the grid drop-down show any new names.
                Form_technicien ffrom = new Form_technicien();
                ffrom.ShowDialog();
                this.technicien_savTableAdapter.Fill(this.dataSet_sav.technicien_sav);
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v."+Class_versions._niv_ver);
            }

        }
        /// <summary>
        /// ajout d'une intervention
        /// </summary>
        private void intervention()
        {
            try
            {
                // Appends an intervention row, tagged "O" so Enregistrer writes it.
                UltraGridRow row = this.ultraGrid.DisplayLayout.Bands[0].AddNew();
                row.Tag = "O";
                row.Cells["fsi_id"].Value = _fs_id;
                // One-based order: with two existing rows the new index is 2 and the order is 3;
                // the binding source sorts by fsi_ordre, so row index follows order.
                row.Cells["fsi_ordre"].Value = row.Index+1;
                // The folder number column is hidden, so every intervention added here gets "1".
                row.Cells["fsi_num_dossier"].Value = "1";
                // The technician comes from the combo box above the grid.
                row.Cells["fsi_technicien"].Value = tech_comboBox1.SelectedValue;
              
                this.ultraGrid.Focus();
                // Starts editing on the date cell.
                row.Cells["fsi_date"].Activate();
                this.ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v."+Class_versions._niv_ver);
            }

        }
        /// <summary>
        /// ajout d'une piece 
        /// </summary>
        private void pieces()
        {
            try
            {
                // Parts always go under the last intervention row; with no intervention the index
                // is -1 and the exception reaches the catch below.
                this.ultraGrid.Rows[this.ultraGrid.Rows.Count - 1].Activate();
                UltraGridRow row = this.ultraGrid.ActiveRow;
                // The child band's AddNew works from the active row, which is why the last
                // intervention was activated first.
                UltraGridRow row1 = row.ChildBands[0].Band.AddNew();
                row1.Tag = "O";
                row1.Cells["fsp_id"].Value = _fs_id;
                // Copies the intervention's order onto the part, the value that ties the saved
                // part to its intervention.
                row1.Cells["fsp_ordre"].Value = row.Cells["fsi_ordre"].Value;




                this.ultraGrid.Focus();
                row1.Cells["fsp_ref"].Activate();
                this.ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v."+Class_versions._niv_ver);
            }
        }
        /// <summary>
        /// effectue les operations correspondantes a l'import d'un article 
        /// </summary>
        private void import()
        {
            try
            {
                // Checks run in order: read-only, already exchanged, serial number, client pickup
                // date, and supplier; the first failure shows its message and stops.
                if (!_modif)
                {
                    MessageBox.Show("Vous ne pouvez plus modifier cette fiche SAV");
                    return;
                }

                if (_import)
                {
                    MessageBox.Show("Cette action a déjà ete faite !");
                    return;
                }

                if (this.num_serie_ultraTextEditor1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez enregistrer le numéro de série de l'appareil !");
                    num_serie_ultraTextEditor1.Focus();
                    return;
                }
                // The pickup date becomes the date of the stock movement written by Enregistrer.
                if (date_recup_cli_ultraDateTimeEditor1.Value == null)
                {
                    MessageBox.Show("Vous devez renseigner la date de récupération du client pour l'échange !");
                    date_recup_cli_ultraDateTimeEditor1.Focus();
                    return;
                }

                // Set by raz from the article or the file, or by fournisseur through the toolbar.
                if (_fourn == 0)
                {
                    MessageBox.Show("La fiche article de ce produit n'est pas rattaché à un fournisseur il faut le faire avant !");
                    return;
                }




                if (MessageBox.Show("Vous échangez cet article importé et l'inscrivez dans le suivi fournisseur ? ", "ECHANGE ARTICLE IMPORTE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Checked as on loading an exchanged file, so a later save keeps it non-local.
                    if (Enregistrer(true))
                    {
                        import_ultraCheckEditor1.Checked = true;
                    }

                }


            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }
 
        }
        /// <summary>
        /// change le fournisseur lorseque celui ci a ete mal configure 
        /// </summary>
        private void fournisseur()
        {
            try
            {

                // On OK the new supplier is kept in _fourn and shown; it reaches the database only
                // when Enregistrer writes @fs_fourn.
                using (ComptaPaye.COMPTA.Form_fiche_fournisseur frm = new ComptaPaye.COMPTA.Form_fiche_fournisseur(true))
                {
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        _fourn = frm._fourn_id;
                        fourn_ultraTextEditor1.Text = frm.nom_fourn;


                    }
                }
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }

        }
        private void fac_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
           
        }
        private void marque_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
           {
 	     // Enter moves to the problem field; when a brand creation is pending, it moves only if
 	     // creer_marque succeeds.
 	     if (e.KeyCode == Keys.Return)
            {
                if (_creer_marque)
                {
                    if (creer_marque(marque_comboBox1.Text))
                    {

                        probleme_ultraTextEditor4.Focus();
                    }
                }
                else
                {
                    probleme_ultraTextEditor4.Focus();
                }
            }
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }

        }
        /// <summary>
        /// KeyPreview is on, so these shortcuts work from any control: Ctrl+N new technician,
        /// Ctrl+P print, Ctrl+S save without exchange.
        /// </summary>
        private void Form_fiche_sav_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
            if (e.Control)
            {
                if (e.KeyCode == Keys.N)
                {
                    
                    this.technicien(); 
                  
                }
                else if (e.KeyCode == Keys.P)
                {
                    Imprimer();
                }
                else if (e.KeyCode == Keys.S)
                {
                    this.Enregistrer(false);
                }
            }
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }
        }
        private void Form_fiche_sav_Load(object sender, EventArgs e)
        {
            // The only place the data is loaded, once, when the form first loads.
            raz();
        }
       
        private void marque_comboBox1_TextChanged(object sender, EventArgs e)
        {
            verif_marque();
        }
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            // A normal save: no supplier tracking row and no stock movement.
            Enregistrer(false);
            
        }
        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            technicien(); 
        }
       
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
            
        }
       
        private void ultraLabel18_Click(object sender, EventArgs e)
        {

        }
      
        private void marque_comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void num_serie_ultraTextEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter acts as Tab and moves to the next field.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }

        }
        


        private void intervention_ultraButton1_Click(object sender, EventArgs e)
        {
            intervention();
        }
        private void pieces_ultraButton2_Click(object sender, EventArgs e)
        {
            pieces();
        }
        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Cells that can be edited open in edit mode at once; other cells are skipped with
                // Tab.
                if (ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
             catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }

        }
        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // The Enter key press is dropped and replaced by Tab, so Enter moves to the
                    // next cell.
                    e.SuppressKeyPress = true;
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }
        }

        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
           
            try
            {
                // After loading, any change to an intervention or part cell tags its row "O", so
                // Enregistrer upserts it; tags are not cleared after a save, so later saves write
                // those rows again.
                if (!init)
                {
                    if (e.Cell.OriginalValue != e.Cell.Value)
                    {
                        e.Cell.Row.Tag = "O";

                    }
                }
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }
        }


        private void pret_toolStripButton1_Click(object sender, EventArgs e)
        {
               // The loan box is refreshed by pret itself when the loan form returns OK.
               pret();
        }

        private void situ_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Modal situation editor; the situation list is refilled afterwards so new entries
                // appear in the combo box.
                Form_situation ffrom = new Form_situation();
                ffrom.ShowDialog();
                this.situation_savTableAdapter.Fill(this.dataSet_sav.situation_sav);
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }
        }

        private void comm_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
           
            
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter adds a comment line through ajouter_comm in place of the grid's
                    // default handling.
                    e.SuppressKeyPress = true;
                    ajouter_comm();
                }
            }
            catch (Exception err)
            {
                RecupErreur.ClassErreur.Erreur(err.ToString(), Class_societe._nom_courant + " v." + Class_versions._niv_ver);
            }

        }

        /// <summary>
        /// Runs the exchange with its checks and confirmation.
        /// </summary>
        private void import_ultraButton1_Click(object sender, EventArgs e)
        {
            import();
        }

        /// <summary>
        /// Lets the user pick another supplier when the article's supplier is wrong or missing.
        /// </summary>
        private void fourn_toolStripButton1_Click(object sender, EventArgs e)
        {
            fournisseur();
        }
    }
}
