/*
 * Shows and edits a table of payment and financing tracking rows (suivi_rgt_finct) in a grid, in
 * one of two views: active rows or archived rows. Raz is the single reload path: it refills the
 * payment-mode and salesperson lookup lists, copies any new client payments of the modes flagged
 * 'auto' into the table, then rebuilds the grid from the database. Saving, archiving and changing
 * the parameters all end by calling Raz, so any unsaved grid edits are dropped at that point. Each
 * database write opens its own connection and transaction, sets the current user with
 * ClassBD.ChargerUtilCour, and rolls back when a DbException occurs. The actif flag, fixed when
 * the form is built, picks the view; the archive view hides the editing buttons, and Nvo and
 * Enregistrer do nothing in it.
 */
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Win.UltraWinDataSource;
using System;
using System.Data;
using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.STATS;
using BraleZo.RecupErreur;
using BraleZo.BD;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormSuiviRegltFinancement : Form
    {

        /// <summary>
        /// Rows for the payment-mode dropdown. The table is a field because it stays bound as the
        /// dropdown's DataSource, and Raz clears and refills it in place.
        /// </summary>
        DataTable dtmode = new DataTable();
        /// <summary>
        /// Rows for the salesperson dropdown. Like dtmode, it stays bound to the dropdown and is
        /// cleared and refilled in place on each Raz.
        /// </summary>
        DataTable dtvend = new DataTable();
        //param auto reglt
        DataTable dtauto = new DataTable();
        /// <summary>
        /// One client picker, built once with the form and reused by every ChoixClient call, so
        /// each double-click shows the same dialog instance again.
        /// </summary>
        Form_fiche_client_credit clli = new Form_fiche_client_credit(true, 1);
        /// <summary>
        /// True shows rows not yet archived and allows editing; false shows only rows with
        /// srf_actif = 'N', read-only.
        /// </summary>
        bool actif = true;
        /// <summary>
        /// Default constructor: opens the active, editable view.
        /// </summary>
        public FormSuiviRegltFinancement()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        /// <summary>
        /// Passing false opens the archive view; DossiersArchives uses this.
        /// </summary>
        public FormSuiviRegltFinancement(bool actif)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            this.actif = actif;
        }


        /// <summary>
        /// Reloads everything, in a set order: modes, auto-mode parameters, salespeople, auto
        /// import, then grid. The auto parameters must be in dtauto before
        /// ChargerNouveauxReglements walks it, and the import must run before RemplirTableau so the
        /// rows it just inserted appear. If any step throws, for example a column key below missing
        /// from the lookup table, the error is reported and every later step is skipped.
        /// </summary>
        void Raz()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                bd.Cmd.CommandText = " select * from mode_reglement ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dtmode.Clear();
                bd.DataAdapter.Fill(dtmode);
                // ValueMember and DisplayMember let the grid's srf_mode_reglt column store mr_id
                // while showing mr_libelle.
                mode_reglt_ultraDropDown1.DataSource = dtmode;
                mode_reglt_ultraDropDown1.ValueMember = "mr_id";
                mode_reglt_ultraDropDown1.DisplayMember = "mr_libelle";


                // Only the label stays visible in the dropdown. Each column key must exist in
                // mode_reglement, or the indexer throws.
                mode_reglt_ultraDropDown1.DisplayLayout.Bands[0].Columns["mr_id"].Hidden = true;
                mode_reglt_ultraDropDown1.DisplayLayout.Bands[0].Columns["mr_poste"].Hidden = true;
                mode_reglt_ultraDropDown1.DisplayLayout.Bands[0].Columns["mr_inactif"].Hidden = true;
                mode_reglt_ultraDropDown1.DisplayLayout.Bands[0].Columns["mr_code_tpe"].Hidden = true;
                mode_reglt_ultraDropDown1.DisplayLayout.Bands[0].Columns["mr_ordre"].Hidden = true;
                mode_reglt_ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;

                //charger param auto
                bd.Cmd.CommandText = " select srfp_mode_id_auto from suivi_rgt_finct_params ";
                // The same ClassBD command is reused for all three queries, each time with new
                // text.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dtauto.Clear();
                bd.DataAdapter.Fill(dtauto);


                //charger liste vendeurs
                bd.Cmd.CommandText = " select * from vendeur ";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                dtvend.Clear();
                bd.DataAdapter.Fill(dtvend);
                // Binds srf_vendeur values (vend_id) to their vend_libelle labels in the grid.
                vendeur_ultraDropDown1.DataSource = dtvend;
                vendeur_ultraDropDown1.ValueMember = "vend_id";
                vendeur_ultraDropDown1.DisplayMember = "vend_libelle";
                
                vendeur_ultraDropDown1.DisplayLayout.Bands[0].Columns["vend_id"].Hidden = true;
                vendeur_ultraDropDown1.DisplayLayout.Bands[0].Columns["vend_agence"].Hidden = true;

                vendeur_ultraDropDown1.DisplayLayout.Bands[0].ColHeadersVisible = false;

                ChargerNouveauxReglements();
                RemplirTableau();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Rebuilds the unbound ultraDataSource1 from the database. The grid's ECART column is not
        /// filled here; the calc manager works it out from the formula srf_mt_banque -
        /// srf_mt_reglt. For example, a bank amount of 1000 and a payment amount of 950 give 50.
        /// </summary>
        void RemplirTableau()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(),Class_var.Get_instance());
                // Clears the old rows first, so calling this again replaces the grid's contents
                // instead of adding to them.
                ultraDataSource1.Rows.Clear();
                // The left joins keep rows that have no client or person; pers_nom and pers_prenom
                // then come back null.
                bd.Cmd.CommandText = " select * from suivi_rgt_finct left join client_credit on cc_id=srf_client left join personne on pers_id=cc_pers ";
                if (actif)
                {
                    // A null srf_actif counts as active. Only 'N' marks a row as archived.
                    bd.Cmd.CommandText += " where (srf_actif is null or srf_actif<>'N') ";                     
                }
                else
                {
                    bd.Cmd.CommandText += " where (srf_actif='N') ";
                    // The archive view retitles the form, which also changes the print header and
                    // the Excel file name, and hides every button that would change data.
                    this.Text = "Suivi reglements et financements archivés";
                    nvo_toolStripButton.Visible = false;
                    
                    toolStripButton1.Visible = false;
                    archive_toolStripButton2.Visible = false;
                    voir_archives_toolStripButton2.Visible = false;
                    enr_toolStripButton.Visible = false;


                }

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dttmp = new DataTable();
                bd.DataAdapter.Fill(dttmp);

                foreach (DataRow rw in dttmp.Rows)
                {
                    // Each column is copied one by one by name, so a column added to the query
                    // must also be added here and in ultraDataSource1.
                    UltraDataRow rwspt = ultraDataSource1.Rows.Add();

                    rwspt["srf_id"] = rw["srf_id"];
                    rwspt["srf_date_pose"] = rw["srf_date_pose"];
                    rwspt["srf_bc_fac"] = rw["srf_bc_fac"];
                    rwspt["srf_regl_id"] = rw["srf_regl_id"];
                    rwspt["srf_client"] = rw["srf_client"];
                    rwspt["srf_mode_reglt"] = rw["srf_mode_reglt"];
                    rwspt["srf_date_preglt"] = rw["srf_date_preglt"];
                    rwspt["srf_mt_reglt"] = rw["srf_mt_reglt"];
                    rwspt["srf_mt_banque"] = rw["srf_mt_banque"];
                    rwspt["srf_date_banque"] = rw["srf_date_banque"];
                    rwspt["srf_util"] = rw["srf_util"];
                    rwspt["srf_actif"] = rw["srf_actif"];
                    // Builds the display name as name, a space, first name. When there is no
                    // matching person, this gives just " ".
                    rwspt["Client"] = rw["pers_nom"].ToString() + " " + rw["pers_prenom"].ToString();
                    rwspt["srf_vendeur"] = rw["srf_vendeur"];
                    
                }


            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }


        }

        /// <summary>
        /// Copies client payments whose mode is listed in suivi_rgt_finct_params into
        /// suivi_rgt_finct, skipping any already tracked. All inserts share one transaction, so
        /// after a database error none of them are kept.
        /// </summary>
        void ChargerNouveauxReglements()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());


            try
            {
                
                //recup dtparam dans declarations pour eviter fermeture et réouverture connexion
                //debut transa
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, Class_user._id);

                // One pass per auto mode. With no parameter rows nothing is selected, but the
                // empty transaction still commits.
                foreach (DataRow rw in dtauto.Rows)
                {
                    // Reads the mode id through Convert.ToInt32, so a null value in the parameter
                    // table throws and stops the whole import.
                    bd.AjouterParam("@mode", Convert.ToInt32(rw["srfp_mode_id_auto"]));

                    //pour chaque mode de regt 'auto' tt les regts pour saisir les bordereaux
                    bd.Cmd.CommandText = " select * from accompte_client join info_compl_bon_commande_habitat on ac_bc=icbc_bon  join commercial on icbc_commercial=cm_id where ac_mode=@mode and  not exists " +
                        " ( select  srf_regl_id from suivi_rgt_finct where srf_regl_id=ac_id_reglement ) ";

                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    DataTable dttmp = new DataTable();

                    bd.DataAdapter.Fill(dttmp);

                    foreach (DataRow rw_auto in dttmp.Rows)
                    {
                        // Imported rows carry srf_regl_id, which marks them as auto rows;
                        // ChoixClient checks it to lock the client. srf_util is written as the
                        // literal 0, and srf_mt_banque and srf_date_banque stay empty for the user
                        // to fill in.
                        bd.Cmd.CommandText = " insert into suivi_rgt_finct " +
                            " ( srf_date_pose,srf_bc_fac,srf_regl_id,srf_client,srf_mode_reglt,srf_date_preglt,srf_mt_reglt ,srf_util,srf_vendeur) " +
                            " values ( @srf_date_pose,@srf_bc_fac,@srf_regl_id,@srf_client,@srf_mode_reglt,@srf_date_preglt,@srf_mt_reglt,0,@srf_vendeur) ";

                        bd.AjouterParam("@srf_date_pose", rw_auto["icbc_date_pose"]);
                        bd.AjouterParam("@srf_bc_fac", rw_auto["ac_bc"]);
                        bd.AjouterParam("@srf_regl_id", rw_auto["ac_id_reglement"]);
                        bd.AjouterParam("@srf_client", rw_auto["ac_client"]);
                        bd.AjouterParam("@srf_mode_reglt", rw_auto["ac_mode"]);
                        bd.AjouterParam("@srf_date_preglt", rw_auto["ac_date"]);
                        bd.AjouterParam("@srf_mt_reglt", rw_auto["ac_montant"]);
                        bd.AjouterParam("@srf_vendeur", rw_auto["cm_vendeur"]);
                        bd.Cmd.ExecuteNonQuery();

                    }
                   
                }

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();

            }
            catch (System.Data.Common.DbException sqlEx)
            {

                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(sqlEx.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
            finally
            {
                bd.Cmd.Connection.Close();

            }

        }

        /// <summary>
        /// Adds a blank template row to the grid only in the active view. The row reaches the
        /// database only when Enregistrer runs.
        /// </summary>
        void Nvo()
        {
            try
            {
                if (actif)
                {
                    ultraGrid.DisplayLayout.Bands[0].AddNew();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Writes every grid row back to the database in one transaction, then reloads through Raz.
        /// Returns true only after a commit; it returns false in the archive view or when anything
        /// throws.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                if (!actif) return false;
                //debut transa
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;

                ClassBD.ChargerUtilCour(bd, Class_user._id);

                // Pushes any cell still being edited into its row, so the value typed last is
                // saved too.
                this.ultraGrid.UpdateData();

                // Added once before the loop; only the insert statement uses it.
                bd.AjouterParam("@srf_util", Class_user._id);
                // Loops over ultraGrid.Rows, which holds the top-level grid rows. All of them are
                // written, changed or not.
                foreach (UltraGridRow rw in ultraGrid.Rows)
                {
                    // A row with an srf_id was loaded from the table and is updated. A row without
                    // one was added with Nvo and is inserted. Neither statement writes
                    // srf_regl_id, and the update leaves srf_util as it was.
                    if (rw.Cells["srf_id"].Text.Trim().Length > 0)
                    {
                        bd.Cmd.CommandText = " update suivi_rgt_finct " +
                            " set  srf_date_pose=@srf_date_pose,srf_bc_fac=@srf_bc_fac,srf_client=@srf_client ,srf_mode_reglt=@srf_mode_reglt,srf_date_preglt=@srf_date_preglt,srf_mt_reglt=@srf_mt_reglt, " +
                            " srf_mt_banque=@srf_mt_banque,srf_date_banque=@srf_date_banque,srf_actif=@srf_actif  ,srf_vendeur=@vendeur  where  srf_id=@id ";

                        bd.AjouterParam("@id", Convert.ToInt32(rw.Cells["srf_id"].Text));
                    }
                    else
                    {

                        bd.Cmd.CommandText = " insert into  suivi_rgt_finct  (srf_date_pose,srf_bc_fac,srf_client,srf_mode_reglt,srf_date_preglt,srf_mt_reglt,srf_mt_banque,srf_date_banque,srf_util,srf_actif,srf_vendeur) " +
                            "values (@srf_date_pose,@srf_bc_fac,@srf_client,@srf_mode_reglt,@srf_date_preglt,@srf_mt_reglt,@srf_mt_banque,@srf_date_banque,@srf_util,@srf_actif,@vendeur) ";
                    }


                    // Same pattern for each field: blank text is stored as NULL, otherwise the
                    // text is converted. Text that fails to convert, such as letters in the order
                    // number, throws and ends the save with false.
                    if (rw.Cells["srf_date_pose"].Text.Trim().Length > 0)
                        bd.AjouterParam("@srf_date_pose", Convert.ToDateTime(rw.Cells["srf_date_pose"].Text));
                    else bd.AjouterParam("@srf_date_pose", DBNull.Value);

                    if (rw.Cells["srf_bc_fac"].Text.Trim().Length > 0)
                        bd.AjouterParam("@srf_bc_fac", Convert.ToInt32(rw.Cells["srf_bc_fac"].Text));
                    else bd.AjouterParam("@srf_bc_fac", DBNull.Value);

                    if (rw.Cells["srf_client"].Text.Trim().Length > 0)
                        bd.AjouterParam("@srf_client", Convert.ToInt32(rw.Cells["srf_client"].Text));
                    else bd.AjouterParam("@srf_client", DBNull.Value);

                    // Reads Value rather than Text, because the cell shows the dropdown label
                    // while Value holds the mr_id bound through ValueMember.
                    if (rw.Cells["srf_mode_reglt"].Text.Trim().Length > 0)
                        bd.AjouterParam("@srf_mode_reglt", Convert.ToInt32(rw.Cells["srf_mode_reglt"].Value));
                    else bd.AjouterParam("@srf_mode_reglt", DBNull.Value);

                    if (rw.Cells["srf_date_preglt"].Text.Trim().Length > 0)
                        bd.AjouterParam("@srf_date_preglt", Convert.ToDateTime(rw.Cells["srf_date_preglt"].Text));
                    else bd.AjouterParam("@srf_date_preglt", DBNull.Value);

                    if (rw.Cells["srf_mt_reglt"].Text.Trim().Length > 0)
                        bd.AjouterParam("@srf_mt_reglt", Convert.ToDecimal(rw.Cells["srf_mt_reglt"].Text));
                    else bd.AjouterParam("@srf_mt_reglt", DBNull.Value);

                    if (rw.Cells["srf_mt_banque"].Text.Trim().Length > 0)
                        bd.AjouterParam("@srf_mt_banque", Convert.ToDecimal(rw.Cells["srf_mt_banque"].Text));
                    else bd.AjouterParam("@srf_mt_banque", DBNull.Value);

                    if (rw.Cells["srf_date_banque"].Text.Trim().Length > 0)
                        bd.AjouterParam("@srf_date_banque", Convert.ToDateTime(rw.Cells["srf_date_banque"].Text));
                    else bd.AjouterParam("@srf_date_banque", DBNull.Value);

                    // Like the mode column, the salesperson cell is read through Value to get the
                    // vend_id, not the label shown.
                    if (rw.Cells["srf_vendeur"].Text.Trim().Length > 0)
                        bd.AjouterParam("@vendeur", Convert.ToInt32(rw.Cells["srf_vendeur"].Value));
                    else bd.AjouterParam("@vendeur", DBNull.Value);
                    
                    // Sent as trimmed text, so a null srf_actif is written as an empty string,
                    // which RemplirTableau still counts as active.
                    bd.AjouterParam("@srf_actif", rw.Cells["srf_actif"].Text.Trim());

                    bd.Cmd.ExecuteNonQuery();
                }

                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                // Raz reloads the saved rows with their new srf_id values, so a second save
                // updates them instead of inserting them again.
                Raz();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;


            }
            catch (System.Data.Common.DbException sqlEx)
            {

                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(sqlEx.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();

            }


        }

        /// <summary>
        /// Prints the grid as it is shown, after the user picks a printer. The designer sets the
        /// width to fit one page.
        /// </summary>
        void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // Margins of 40 hundredths of an inch on all four sides.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DocumentName = this.Text;
                // The title names the view, so a printout of archived rows is labelled as such.
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                //fenetre de sélection d'imprimante en utilisant le documents ds print dialog
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }

        }

        /// <summary>
        /// Exports the grid to an .xlsx file named after the form title.
        /// </summary>
        void Excel()
        {
            try
            {
                SaveFileDialog savefileDialog = new SaveFileDialog();
                savefileDialog.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");

                if (savefileDialog.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter excel = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                    // Writes computed cells such as ECART as plain values, not as Excel formulas.
                    excel.ExportFormulas = false;
                    excel.Export(ultraGrid, savefileDialog.FileName);
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the column display dialog on this grid.
        /// </summary>
        void Colonnes()
        {
            try
            {
                Form_affichage_colonnes frm = new Form_affichage_colonnes(this.ultraGrid);
                frm.ShowDialog();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens the auto-payment parameters dialog, then reloads through Raz, so modes newly
        /// flagged as auto are imported at once. Unsaved grid edits are dropped.
        /// </summary>
        void Params()
        {
            try
            {
                FormSuiviRegltFinctParams frm = new FormSuiviRegltFinctParams();
                frm.ShowDialog();
                Raz();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Lets the user pick the client of a row by hand. Auto-imported rows, which have an
        /// srf_regl_id, keep the client that came with the payment.
        /// </summary>
        void ChoixClient(UltraGridRow rw)
        {
            try
            {
                if (rw.Cells["srf_regl_id"].Text.Trim().Length > 0)
                {
                    MessageBox.Show("Vous ne pouvez pas modifier le client pour un règlement 'auto' ....");
                }
                else
                {
                    if (clli.ShowDialog() == DialogResult.OK)
                    {
                        // Sets both the hidden id and the shown name. Only the id is saved by
                        // Enregistrer.
                        rw.Cells["srf_client"].Value = clli.num_cli;
                        rw.Cells["Client"].Value = clli.nom_cli;
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Deletes a saved row from the database in its own transaction. A row never saved has no
        /// srf_id and is only removed from the grid.
        /// </summary>
        void SupprimerLigne(UltraGridRow rw)
        {
            try
            {
                if (rw.Cells["srf_id"].Text.Trim().Length>0)
                {
                                        
                    ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    try
                    {
                        //debut transa
                        bd.Cmd.Connection.Open();
                        bd.Trans = bd.Cmd.Connection.BeginTransaction();
                        bd.Cmd.Transaction = bd.Trans;

                        ClassBD.ChargerUtilCour(bd, Class_user._id);

                        //supp de la ligne 
                        bd.Cmd.CommandText = "delete from suivi_rgt_finct where srf_id=@id";
                        bd.AjouterParam("@id", Convert.ToInt32(rw.Cells["srf_id"].Text));
                        bd.Cmd.ExecuteNonQuery();

                        bd.Trans.Commit();
                        bd.Cmd.Connection.Close();
                      }

                    catch (System.Data.Common.DbException sqlEx)
                    {

                        if (bd.Trans != null) bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        ClassErreur.Erreur(sqlEx.ToString(), Class_societe._nom_courant + " " + Program.maj);

                    }
                    catch (Exception ex)
                    {
                        ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                    }
                    finally
                    {
                        bd.Cmd.Connection.Close();

                    }

                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }


        /// <summary>
        /// Sets srf_actif to 'N' for every selected row that has been saved, all in one
        /// transaction, then reloads so those rows leave the active view. Unsaved edits in the grid
        /// are dropped by the reload.
        /// </summary>
        void ArchiverLigneSel()
        {
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                try
                {
                    //debut transa
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;

                    ClassBD.ChargerUtilCour(bd, Class_user._id);

                    //archivage des lignes sélectionnées
                    foreach (UltraGridRow rw in ultraGrid.Selected.Rows)
                    {
                        // Selected rows that were never saved have no id and are skipped.
                        if (rw.Cells["srf_id"].Text.Trim().Length>0)
                        {
                            bd.Cmd.CommandText = "update suivi_rgt_finct set srf_actif='N' where srf_id=@id";
                            bd.AjouterParam("@id", Convert.ToInt32(rw.Cells["srf_id"].Text));
                            bd.Cmd.ExecuteNonQuery();
                        }
                    }                  

                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    MessageBox.Show("Archivage effectué avec succès");
                    Raz();
                }

                catch (System.Data.Common.DbException sqlEx)
                {

                    if (bd.Trans != null) bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    ClassErreur.Erreur(sqlEx.ToString(), Class_societe._nom_courant + " " + Program.maj);

                }
                catch (Exception ex)
                {
                    ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

                }
                finally
                {
                    bd.Cmd.Connection.Close();

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Opens a second, read-only instance in archive mode, in the same MDI parent when there is
        /// one. This form stays open.
        /// </summary>
        void DossiersArchives()
        {
            try
            {
                FormSuiviRegltFinancement frm = new FormSuiviRegltFinancement(false);
                if (MdiParent != null)
                    frm.MdiParent = MdiParent;

                frm.Show();

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }

        }
        //----------------------
        //Evénements----------
        //---------------------

        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            //supprimer le . du pavé numérique pour avoir juste la virgule 
            if (e.KeyChar == '.') e.KeyChar = ',';
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts work whichever control has focus. In
        /// the archive view, Ctrl+N and Ctrl+S do nothing, because Nvo and Enregistrer check actif.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                        Imprimer();
                    else if (e.KeyCode == Keys.X)
                        Excel();
                    else if (e.KeyCode == Keys.N)
                        Nvo();
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Pressing Return sends Tab, so Enter confirms a date and moves on to the next field.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            //valider une date  par entrée
            try
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Selects the whole date on entry, so typing replaces it. Errors are ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            //sélectionner la date complete quand on entre dans le champ
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {

            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// The first load goes through Raz, so opening the form also runs the auto import.
        /// </summary>
        private void FormSuiviRegltFinancement_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Params();
        }

        /// <summary>
        /// Only a double-click on the read-only Client column opens the client picker.
        /// </summary>
        private void UltraGrid_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {
            
            try
            {
                if (e.Cell.Column.Key == "Client")
                {
                    ChoixClient(e.Cell.Row);
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Replaces the grid's own prompt with one confirmation for all the rows being deleted.
        /// When the user answers yes, each row is deleted from the database before the grid removes
        /// it.
        /// </summary>
        private void UltraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {

                //pas pour avoir une message de l'ultraG
                e.DisplayPromptMsg = false;

                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer cette ligne ?", "Confirmation Suppression", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    // A database error on one row is reported inside SupprimerLigne and does not
                    // stop the other rows or cancel the removal from the grid.
                    foreach (UltraGridRow row in e.Rows)
                        SupprimerLigne(row);
                }
                else
                {
                    // Cancelling keeps the rows both in the grid and in the database.
                    e.Cancel = true;
                }



            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);

            }
        }

        private void Archive_toolStripButton2_Click(object sender, EventArgs e)
        {
            ArchiverLigneSel();
        }

        private void Voir_archives_toolStripButton2_Click(object sender, EventArgs e)
        {
            DossiersArchives();
        }
    }
}
