/*
 * Shows one after-sales record for a small appliance, loaded by its id, and saves the user's edits
 * back to the database. The constructor stores the record id and an edit flag. Load calls raz,
 * which fills the brand, situation and comment tables, reads the record joined with its agency,
 * brand, article, reference and optional warranty, and sets the shared fields _fourn, _art and
 * _import. Saving, from the toolbar or Ctrl+S, goes through Enregistrer(false), which runs inside
 * one transaction and then prints. The exchange button goes through import(), which checks its
 * inputs and calls Enregistrer(true) to also log the supplier tracking row and take one unit out
 * of stock. Brand text changes set the _creer_marque flag, and Enter in the brand box then inserts
 * the new brand in the agency's id block.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using Infragistics.Win.UltraWinChart;
using BraleZo.RecupErreur;
using BraleZo.Printings;
using BraleZo.Variables;
using System.Drawing.Printing;
using BraleZo.Utilisateur;
using BraleZo.GestionCommerciale.datasets;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.Norme;
using Form_fiche_fournisseur = BraleZo.ComptaPaye.COMPTA.Form_fiche_fournisseur;
using Class_societe = BraleZo.ComptaPaye.Class_societe;

namespace BraleZo.GestionCommerciale.sav
{
    public partial class Form_fiche_sav_petit_electro : Form
    {
        int _cli;
        int _art_id;
        /// <summary>
        /// Id of the record on screen; every query and insert in this form is keyed on it.
        /// </summary>
        int _fs_id;
        /// <summary>
        /// When false, raz hides the toolbar, and both Enregistrer and import refuse to write.
        /// </summary>
        bool _modif = true;
        /// <summary>
        /// True once the record is marked non-local ("N"), either from the loaded fs_local or after
        /// a successful exchange; import() refuses to run again, and Enregistrer keeps writing "N".
        /// </summary>
        bool _import;
        /// <summary>
        /// _fourn is the supplier id, and 0 means none, which import() rejects. _art is the article
        /// id used for the stock movement.
        /// </summary>
        int _fourn, _art;
        /// <summary>
        /// Set only after the user agrees to create an unknown brand; once true, verif_marque stops
        /// asking and Enter in the brand box calls creer_marque.
        /// </summary>
        bool _creer_marque;
        int mult = 100000;
        public Form_fiche_sav_petit_electro(int num_fiche,bool modif)
        {
            // The controls must exist before Appliquer_couleur can restyle them.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            _fs_id = num_fiche;
            _modif = modif;
        }

        private void raz()
        {
            try
            {
                // In read-only mode the toolbar is hidden, but Ctrl+P and Ctrl+S still reach
                // Form_fiche_sav_KeyDown through KeyPreview.
                if (_modif==false)
                {
                    this.toolStrip1.Visible = false;
                }
                // The lookup tables are filled before the record is read, so that setting
                // SelectedValue on the brand and situation combos later finds a matching row.
                marqueTableAdapter.Fill(dataSet_sav.marque);
                situation_savTableAdapter.Fill(dataSet_sav.situation_sav);
                fiche_sav_commentaireTableAdapter.FillBy_comm_probleme(dataSet_sav.fiche_sav_commentaire, _fs_id);
                // The grid is bound to this table. When the record has no comments, one blank row
                // is offered to type into.
                if (dataSet_sav.fiche_sav_commentaire.Rows.Count == 0)
                {
                    ajouter_comm();
                }
                try
                {
                    

                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(),Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                    bd.AjouterParam("@fs_id", _fs_id);
                    // The inner joins mean that a record missing its agency, brand, article or
                    // reference returns no row and ends in the "not found" message. The warranty
                    // is a left join, so it may be absent.
                    bd.Cmd.CommandText = "select * from fiche_sav " +
                        " join agence on ag_id=fs_agence " +
                        " join marque on fs_marque=m_id " +
                        " join article on art_id=fs_art " +
                        " join ref_article on ra_art=art_id " +
                        " left join garantie_article on ga_art=art_id " +
                        " where fs_id=@fs_id ";

                    ultraGroupBox1.Text = "FICHE SAV N°" + _fs_id.ToString();

                    DataTable dtfs = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(dtfs);

                    // Both pickup dates are cleared first, so they stay empty when the record is
                    // not found.
                    date_recup_cli_ultraDateTimeEditor1.Value = null;
                    date_recup_fourn_ultraDateTimeEditor1.Value = null;

                    if (dtfs.Rows.Count > 0)
                    {

                        DataRow r = dtfs.Rows[0];
                        Class_client_credit cl = new Class_client_credit( Convert.ToInt32(r["fs_client"]),bd);
                        // The invoice date, with its time dropped, is the base for the warranty
                        // end date below.
                        DateTime d = Convert.ToDateTime(r["fs_date_fac"]).Date;
                        nom_ultraTextEditor.Text = cl.nom;
                        prenom_ultraTextEditor.Text = cl.prenom;
                        adr1_ultraTextEditor3.Text = cl.adr1;
                        adr2_ultraTextEditor2.Text = cl.adr2;
                        cpost_ultraMaskedEdit3.Text = cl.cpost.ToString();
                        ville_textBox1.Text = cl.ville;
                        tel_ultraMaskedEdit1.Text = cl.tel;
                        gsm_ultraMaskedEdit2.Text = cl.gsm;
                        email_ultraTextEditor1.Text = cl.email;
                        date_demande_ultraLabel12.Text = Convert.ToDateTime(r["fs_date_demande"]).ToShortDateString();
                        fac_ultraMaskedEdit1.Value = r["fs_fac"];
                        date_fac_ultraDateTimeEditor1.DateTime = d;
                        article_ultraTextEditor1.Text = r["art_libelle"].ToString();
                        ref_art_ultraTextEditor2.Text = r["ra_ref"].ToString();
                        marque_comboBox1.SelectedValue = r["m_id"];
                        probleme_ultraTextEditor4.Text = r["fs_probleme"].ToString();
                        num_serie_ultraTextEditor1.Text = r["fs_num_serie"].ToString();
                        ref_fiche_fourn_ultraTextEditor1.Text = r["fs_ref_fiche_fourn"].ToString();
                        // A DBNull column gives an empty string through ToString, so this test
                        // covers both null and blank values. An empty entry date defaults to today
                        // and is saved as such on the next save.
                        if (r["fs_date_intervention"].ToString().Trim() == "")
                        {
                            date_entree_depot_ultraDateTimeEditor1.DateTime = DateTime.Today;
                        }
                        else
                        {
                            date_entree_depot_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(r["fs_date_intervention"]);
                        }
                        if (r["fs_date_retour_fourn"].ToString().Trim() == "")
                        {
                            date_recup_fourn_ultraDateTimeEditor1.Value = null;
                        }
                        else
                        {
                            date_recup_fourn_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(r["fs_date_retour_fourn"]);
                        }
                        if (r["fs_date_recup_cli"].ToString().Trim() == "")
                        {
                            date_recup_cli_ultraDateTimeEditor1.Value = null;
                        }
                        else
                        {
                            date_recup_cli_ultraDateTimeEditor1.Value = Convert.ToDateTime(r["fs_date_recup_cli"]);
                        }
                        // Example: a warranty of 24 with an invoice dated 15/03 of a given year
                        // shows "24 mois => 15/03" two years later. With no warranty row, the text
                        // says it is not filled in.
                        if (r["ga_garantie"].ToString().Trim() == "")
                        {
                            garantie_ultraTextEditor1.Text = "NON RENSEIGNEE";
                        }
                        else
                        {
                            int gari = Convert.ToInt32(r["ga_garantie"]);
                            garantie_ultraTextEditor1.Text = gari.ToString() + " mois => " + d.AddMonths(gari).ToShortDateString();
                        }
                        situ_comboBox1.SelectedValue = r["fs_situation"];
                        // Only an explicit "N" marks the record as already exchanged. Any other
                        // value leaves _import false.
                        if (r["fs_local"].ToString().Trim().ToUpper() == "N")
                        {
                            this._import = true;
                        }
                        // The supplier starts as the article's supplier, and a supplier stored on
                        // the record itself overrides it. If both are empty, _fourn stays at its
                        // previous value, which is 0 on first load.
                        if (r["art_fournisseur"].ToString().Trim() != "")
                        {
                            _fourn = Convert.ToInt32(r["art_fournisseur"]);
                        }
                        if (r["fs_fourn"].ToString().Trim() != "")
                        {
                            _fourn = Convert.ToInt32(r["fs_fourn"]);
                        }
                        if (_fourn > 0)
                        {
                            Class_fournisseur frs = new Class_fournisseur(_fourn);
                            fourn_ultraTextEditor1.Text = frs.nom + " " + frs.prenom;
                        }
                        // The article id is kept for the stock movement written by
                        // Enregistrer(true).
                        _art = Convert.ToInt32(r["art_id"]);
                        charge_pret();
                        this.ActiveControl = num_serie_ultraTextEditor1;
                    }
                    else
                    {
                        MessageBox.Show("Pas de fiche SAV trouvée portant le n° " + _fs_id.ToString());
                    }
                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj );
                }
            }
            catch (Exception e)
            {

                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void ajouter_comm()
        {
            try
            {
                // A new row is added only when the grid is empty or its last row already has text,
                // so pressing Enter repeatedly does not pile up blank rows.
                if (comm_ultraGrid.Rows.Count == 0 || comm_ultraGrid.Rows[comm_ultraGrid.Rows.Count - 1].Cells["fsc_comm"].Text!="")
                {
                    UltraGridRow ugr1 = comm_ultraGrid.DisplayLayout.Bands[0].AddNew();
                    // fsc_id is a placeholder. The save statement writes the record id as fsc_id,
                    // not this cell.
                    ugr1.Cells["fsc_id"].Value = 0;
                    // The order is the row's index, so the third row gets 2. Together with the
                    // record id, it is the key the save uses to choose between insert and update.
                    ugr1.Cells["fsc_ordre"].Value = ugr1.Index;
                    // The new comment cell is activated and put into edit mode so the user can
                    // type into it at once.
                    ugr1.Cells["fsc_comm"].Activate();
                    comm_ultraGrid.Focus();
                    comm_ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                
            }
            catch (Exception e)
            {

                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void charge_pret()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from article_pret  where ap_sav=@sav";
                bd.AjouterParam("@sav", _fs_id);
                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // When a loan exists for this record, the loan button is hidden and the first
                // loan's label is shown. Otherwise only the group box is hidden, and the button
                // keeps its current visibility.
                if (dt.Rows.Count > 0)
                {
                    pret_toolStripButton1.Visible = false;
                    pret_ultraGroupBox3.Visible = true;
                    pret_ultraLabel28.Text = dt.Rows[0]["ap_libelle"].ToString();
                }
                else
                {
                    pret_ultraGroupBox3.Visible = false;
                }
            }
            catch (Exception e)
            {

                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void pret()
        {
            try
            {
                Form_article_pret f = new Form_article_pret(true, _fs_id);
                // The loan display is refreshed only when the dialog returns OK.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    charge_pret();
                }
            }
            catch (Exception e)
            {

                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Imprimer()
        {
            try
            {
                // The print form is shown before Imprimer is called on it. Every successful save
                // also calls this method.
                Form_edit_fiche_tech_petit_electro f = new Form_edit_fiche_tech_petit_electro(_fs_id);
                f.Show();
                f.Imprimer(true, 1);
            }
            catch (Exception e)
            {

                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void verif_marque()
        {
            try
            {
                // This runs on every text change, including changes made by setting SelectedValue.
                // It looks for any brand whose label starts with the typed text, with single
                // quotes doubled for the DataTable filter expression. Example: typing "Zq" when no
                // brand starts with it prompts. If the user answers No, the next keystroke that
                // still matches nothing prompts again.
                if (_creer_marque == false && dataSet_sav.marque.Select("m_libelle like '" + marque_comboBox1.Text.Replace("'", "''") + "%'").Length == 0)
                {
                    if (MessageBox.Show("La marque : " + marque_comboBox1.Text + " n'existe pas . Souhaitez vous la créer? ", "CREATION MARQUE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        _creer_marque = true;
                    }
                }
            }
            catch (Exception e)
            {

                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private bool creer_marque(string marq)
        {
            // A second confirmation is asked here, on Enter, even after verif_marque already got a
            // Yes.
            if (MessageBox.Show("Voulez vous créer la marque : " + marq + " ?", "CONFIRMATION CREATION", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return false;
            }

            

            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);

                // Each agency gets its own block of 5000 brand ids, and the select only looks
                // strictly inside (agency × 5000, (agency + 1) × 5000).
                int mat = 5000;
                int ma = Class_agence.ag_id;

                bd.AjouterParam("@mat1",(ma * mat));
                bd.AjouterParam("@mat2", ((ma + 1) * mat));
                bd.Cmd.CommandText = "select case when max(m_id) is null then 0 else max(m_id) end from marque where m_id>@mat1 and m_id<@mat2";

                // The maximum id goes through Convert.ToInt32, so ids above 32767, which occur
                // from agency 7 onwards since 7 × 5000 = 35000, are read whole.
                int m_id = Convert.ToInt32(bd.Cmd.ExecuteScalar());
                // Example for agency 3: with no brand in the block, the id becomes 15000 and then
                // 15001. If the highest id in the block is 15007, the new brand gets 15008.
                if (m_id == 0)
                {
                    m_id = ma * mat;
                }
                m_id++;
                bd.Cmd.CommandText = "insert into marque (m_id,m_libelle) values (@m_id,@m_libelle)";
                bd.AjouterParam("@m_id", m_id);
                bd.AjouterParam("@m_libelle", marq);
                bd.Cmd.ExecuteScalar();

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // The brand table is refilled after the commit so that the new id exists in the
                // combo's source before it is selected.
                this.marqueTableAdapter.Fill(dataSet_sav.marque);
                this.marque_comboBox1.SelectedValue = m_id;
                return true;
            }
            catch (DbException ex)
            {
                // A database error rolls back the id read and the insert together, and returns
                // false, so the caller leaves focus in the brand box.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private bool Enregistrer(bool import)
        {
            if (!_modif)
            {
                MessageBox.Show("Vous ne pouvez plus modifier cette fiche SAV");
                return false;
            }
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();               
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, Class_user._id);


                // One update writes all the editable fields of the record. The comment upsert and
                // the optional exchange steps below share the same transaction, so they commit or
                // roll back together.
                bd.Cmd.CommandText = " update fiche_sav set  fs_num_serie=@fs_num_serie,fs_marque=@fs_marque," +
                    "fs_probleme=@fs_probleme,fs_date_intervention=@fs_date_intervention " +
                    ",fs_date_recup_cli=@fs_date_recup_cli , fs_date_retour_fourn=@fs_date_retour_fourn " +
                    " ,fs_situation=@fs_situation,fs_ref_fiche_fourn=@fs_ref_fiche_fourn " +
                    ",fs_local=@fs_local,fs_gros_electro=@fs_gros_electro " +
                    " , fs_fourn=@fs_fourn " +
                    " where fs_id=@fs_id";

                bd.AjouterParam("@fs_id", _fs_id);
                bd.AjouterParam("@fs_marque", Convert.ToInt32(marque_comboBox1.SelectedValue));
                bd.AjouterParam("@fs_probleme", probleme_ultraTextEditor4.Text.Trim());               
                bd.AjouterParam("@fs_num_serie", this.num_serie_ultraTextEditor1.Text.Trim());
                bd.AjouterParam("@fs_ref_fiche_fourn", ref_fiche_fourn_ultraTextEditor1.Text.Trim());
                bd.AjouterParam("@fs_fourn", this._fourn);
                bd.AjouterParam("@fs_date_intervention", this.date_entree_depot_ultraDateTimeEditor1.DateTime.Date);
                // Once a record is marked "N", by this call or an earlier exchange, every later
                // save keeps it "N". Only a record that was never exchanged is written "O".
                if (import || _import)
                {
                    bd.AjouterParam("@fs_local", "N");
                }
                else
                {
                    bd.AjouterParam("@fs_local", "O");
                }
                // An empty date editor is stored as NULL, not as a date.
                if (date_recup_fourn_ultraDateTimeEditor1.Value == null)
                {
                    bd.AjouterParam("@fs_date_retour_fourn", DBNull.Value);
                }
                else
                {
                    bd.AjouterParam("@fs_date_retour_fourn", date_recup_fourn_ultraDateTimeEditor1.DateTime.Date);
                }
                bd.AjouterParam("@fs_situation", situ_comboBox1.SelectedValue);
                if (date_recup_cli_ultraDateTimeEditor1.Value == null)
                {
                    bd.AjouterParam("@fs_date_recup_cli", DBNull.Value);
                }
                else
                {
                    bd.AjouterParam("@fs_date_recup_cli", date_recup_cli_ultraDateTimeEditor1.DateTime.Date);
                }
                // The checkbox is stored as "O" or "N".
                bd.AjouterParam("@fs_gros_electro", (gros_electro_ultraCheckEditor2.Checked?"O":"N" ));
                
                
                bd.Cmd.ExecuteNonQuery();
                // Comments are saved only when the first row has text. UpdateData first pushes
                // pending grid edits into the bound table, so that the cell values read below are
                // current.
                if (comm_ultraGrid.Rows.Count>0 && comm_ultraGrid.Rows[0].Cells["fsc_comm"].Text.Trim() != "")
                {
                    comm_ultraGrid.UpdateData();
                    // The statement inserts the pair (record id, order) if it does not exist yet,
                    // and otherwise replaces its text. Resaving therefore updates comments in
                    // place instead of duplicating them.
                    bd.Cmd.CommandText = " if not exists (select fsc_id from fiche_sav_commentaire where fsc_id=@fs_id and fsc_ordre=@fsc_ordre) "+
                        "insert into fiche_sav_commentaire (fsc_id,fsc_comm,fsc_ordre) values (@fs_id,@fsc_comm,@fsc_ordre)" +
                        " else update fiche_sav_commentaire set fsc_comm=@fsc_comm where fsc_id=@fs_id and fsc_ordre=@fsc_ordre ";
                    // The two parameters are created once, and their values are then set per row
                    // before each execution.
                    bd.AjouterParam("@fsc_comm", DBNull.Value);
                    bd.AjouterParam("@fsc_ordre", DBNull.Value);
                    foreach (UltraGridRow ugr1 in comm_ultraGrid.Rows)
                    {
                        // Rows whose comment is null or DBNull are skipped, so the blank row added
                        // by ajouter_comm is not written.
                        if (ugr1.Cells["fsc_comm"].Value != DBNull.Value &&  ugr1.Cells["fsc_comm"].Value!=null )
                        {
                            bd.Cmd.Parameters["@fsc_comm"].Value = ugr1.Cells["fsc_comm"].Text;
                            bd.Cmd.Parameters["@fsc_ordre"].Value = ugr1.Cells["fsc_ordre"].Value;
                            bd.Cmd.ExecuteNonQuery();
                        }
                        
                    }
                }
                
                if (import) // si on importe une machine pour l'echange on l'inscrit dans le suivi fournisseur et retire l'article du produit_stock de l'agence
                {
                    bd.Cmd.CommandText = " insert into suivi_sav_fournisseur (ssf_sav,ssf_fourn,ssf_num_serie) values (@fs_id,@fourn,@fs_num_serie) ";
                    bd.AjouterParam("@fourn", _fourn);
                    bd.Cmd.ExecuteNonQuery();

                    // on sort l'article comme echange sav avec la prh comme valeur négative
                    bd.Cmd.CommandText = "insert into modif_stock_article(msa_art,msa_stock,msa_qte,msa_date_appli,msa_date_modif,msa_util,msa_libelle,msa_valeur) "+
                        " values (@msa_art,@msa_stock,@msa_qte,@fs_date_recup_cli,@msa_date_modif,@msa_util,@msa_libelle,@msa_valeur) ";
                    bd.AjouterParam("@msa_art", _art);
                    bd.AjouterParam("@msa_stock", Class_agence.ag_stock_vente);
                    bd.AjouterParam("@msa_qte", -1);
                    bd.AjouterParam("@msa_date_modif", DateTime.Now);                   
                    bd.AjouterParam("@msa_util", Class_user._id);
                    bd.AjouterParam("@msa_libelle", "ECHANGE SAV " + _fs_id.ToString());
                    // The article is loaded through the same bd object as the open transaction.
                    ClassArticle art = new ClassArticle(_art,false, bd);
                    bd.AjouterParam("@msa_valeur", -art.art_pruht);
                    bd.Cmd.ExecuteNonQuery();

                    // Stock quantity in the agency's sales stock drops by one, and the article's
                    // stock value drops by its unit purchase price, matching the movement row
                    // above.
                    bd.Cmd.CommandText = " update stock_article set sa_qte=sa_qte-1 where sa_art=@msa_art and sa_stock=@msa_stock";
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = " update article set art_valeur_stk=art_valeur_stk-art_pruht where art_id=@msa_art";
                    bd.Cmd.ExecuteNonQuery();
                    MessageBox.Show("stock=" + Class_agence.ag_stock_vente);
                }

                bd.Trans.Commit();
                bd.Cmd.Connection.Close(); 
                MessageBox.Show("Enregistrement fiche " + _fs_id.ToString() + " effectué avec succès !");

                // Printing happens only after the commit, for both normal saves and exchanges.
                Imprimer();

                return true;
            }
            catch (DbException ex)
            {
                // A database error undoes the record update, the comments and any exchange rows
                // together, and returns false, so import() leaves _import unchanged.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        private void import()
        {
            try
            {
                // The checks run in this order: the edit flag, a repeated exchange, the serial
                // number, the client pickup date (which becomes the stock movement date) and then
                // the supplier. Each one stops with a message.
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
                if (num_serie_ultraTextEditor1.Text.Trim() == "")
                {
                    MessageBox.Show("Vous devez enregistrer le numéro de série de l'appareil !");
                    num_serie_ultraTextEditor1.Focus();
                    return;
                }
                if (date_recup_cli_ultraDateTimeEditor1.Value == null)
                {
                    MessageBox.Show("Vous devez renseigner la date de récupération du client pour l'échange !");
                    date_recup_cli_ultraDateTimeEditor1.Focus();
                    return;
                }
                if (_fourn==0)
                {
                    MessageBox.Show("La fiche article de ce produit n'est pas rattaché à un fournisseur il faut le faire avant !");
                    return;

                }

                if (MessageBox.Show ("Vous échangez cet article importé et l'inscrivez dans le suivi fournisseur ? ", "ECHANGE ARTICLE IMPORTE", 
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // on modifie la fiche sav
                    if (Enregistrer(import: true))
                    {
                        // The flag is set only when the save succeeded, so a failed exchange can
                        // be tried again.
                        _import = true;
                    }

                    
                }
                
            }
            catch (Exception e)
            {

                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void fournisseur()
        {
            try
            {
                // The chosen supplier is only kept in _fourn and the text box. It reaches the
                // database through @fs_fourn on the next save.
                using (Form_fiche_fournisseur f1 = new Form_fiche_fournisseur(true))
                {
                    if (f1.ShowDialog() == DialogResult.OK)
                    {
                        _fourn = f1._fourn_id;
                        fourn_ultraTextEditor1.Text = f1.nom_fourn;
                    }

                }
                 
            }
            catch (Exception e)
            {

                ClassErreur.Erreur(e.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }
        private void fac_ultraMaskedEdit1_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void marque_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // After the user agreed to create the brand, Enter creates it, and focus moves
                    // on only if the creation succeeded. Otherwise Enter just moves to the problem
                    // field.
                    if (_creer_marque == true)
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
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Form_fiche_sav_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview lets these shortcuts work from any control. Ctrl+S goes through the
                // same Enregistrer(false) as the save button, which refuses in read-only mode.
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    if (e.KeyCode == Keys.S)
                    {
                        Enregistrer(false);
                    }
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Form_fiche_sav_Load(object sender, EventArgs e)
        {
            raz();

           
        }

       
        private void marque_comboBox1_TextChanged(object sender, EventArgs e)
        {
            // Every text change reruns the prefix check against the loaded brands.
            verif_marque();
        }

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer(false);
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        { }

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
                if (e.KeyCode == Keys.Return)
                {
                    // Enter behaves like Tab and moves to the next control in tab order.
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void import_ultraButton1_Click(object sender, EventArgs e)
        {
            import();
        }

        private void pret_toolStripButton1_Click(object sender, EventArgs e)
        {
            pret();
        }

        private void situ_toolStripButton1_Click(object sender, EventArgs e)
        {
            try 
        { 
            // The situation table is refilled after the dialog closes, whatever the result, so any
            // situation added there appears in the combo.
            Form_situation f = new Form_situation();
            f.ShowDialog();
            situation_savTableAdapter.Fill(dataSet_sav.situation_sav);
        }
        catch (Exception ex)
        { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }

        private void comm_ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    // Enter is suppressed so the grid does not handle it itself, and a new comment
                    // row is added instead, unless the last row is still empty.
                    e.SuppressKeyPress = true;
                    ajouter_comm();
                }
            }
            catch (Exception ex)
            {

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void fourn_toolStripButton1_Click(object sender, EventArgs e)
        {
            fournisseur();
        }
    }
}
