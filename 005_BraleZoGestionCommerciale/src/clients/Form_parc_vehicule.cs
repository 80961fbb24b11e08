/*
 * Lists one client's vehicles from vehicule_cli, with the famille_aut_vehicul rows of each vehicle
 * shown as a child band in the same grid. The form works in one of two modes set by the selection
 * flag. In edit mode the user adds vehicles, links families, saves and deletes. In pick mode Enter
 * or a double-click copies the active vehicle's id, plate, fuel and monthly maximum into public
 * fields and sets DialogResult.OK for the caller to read. Raz reloads everything from the
 * database; it runs on load, on cancel and after each save or delete, so any edit not yet saved is
 * lost at those points.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Drawing;


using System.Windows.Forms;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale;
using BraleZo.RecupErreur;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
namespace BraleZo.GestionCommerciale.clients
{
    public partial class Form_parc_vehicule : Form
    {
        /// <summary>
        /// Client id from the constructor: every fill is filtered by it, and the duplicate-plate
        /// queries exclude it so they only find other clients' vehicles.
        /// </summary>
        private int _cli;
        /// <summary>
        /// True means pick mode: the toolbar and family panel are hidden, only FillBy_cli_actif is
        /// used, and Enter selects instead of moving to the next cell.
        /// </summary>
        private Boolean _selection;
        /// <summary>
        /// Created here rather than in the designer; it fills the famille_aut_vehicul table of
        /// dataSet_2, which feeds the child band of the grid.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.famille_aut_vehiculTableAdapter famille_aut_vehiculTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_2TableAdapters.famille_aut_vehiculTableAdapter();
        /// <summary>
        /// Results of Selectionner, public so the opener can read them after DialogResult.OK; they
        /// keep their defaults ("" and 0) when nothing was picked.
        /// </summary>
        public string _vc_immat = "";
        public string _vc_carb = "";
        /// <summary>
        /// Highest vehicle id read from maxid in Raz; Nvo increments it to number new rows before
        /// they are saved.
        /// </summary>
        private int _id;
        public int _vc_id = 0;
        public decimal _mt_max_mois = 0;
        /// <summary>
        /// Only stores the arguments and styles the form; data is loaded later by
        /// Form_parc_vehicule_Load through Raz, once all controls exist.
        /// </summary>
        public Form_parc_vehicule(int cli, string nom, Boolean selection)
        {

            InitializeComponent();
            // couleur appli
            Class_var.Appliquer_couleur(this);
            // For example, nom "abc" gives the window title "PARC VEHICULE ABC", while the title
            // label shows "abc" unchanged.
            this.Text = "PARC VEHICULE " + nom.ToUpper();
            titre_ultraLabel1.Text = nom;
            _cli = cli;
            _selection = selection;
        }

        #region vol
        #region methodes
        /// <summary>
        /// 
        /// 
        /// RAZ 
        /// 
        /// </summary>
        private void Raz()
        {
            // Rebuilds the screen from the database. It sets which controls are visible for the
            // mode, refreshes _id, refills vehicles and links for _cli, then applies row colours
            // and column hiding, which must run after the fill because they work on the loaded
            // rows.
            try
            {


               
                // The toolbar and family panel appear in edit mode, or in pick mode when
                // Class_user._niveau is below 4; the family list is only loaded when they are
                // shown.
                if (_selection == false || Class_user._niveau < 4)
                {
                    toolStrip1.Visible = true;
                    familleTableAdapter.Fill(dataSet_2.famille);
                    famille_ultraGroupBox4.Visible = true;
                }
                else
                {
                    toolStrip1.Visible = false;
                   famille_ultraGroupBox4.Visible = false;
                }
                // Pick mode hides the family panel even when the level test above showed it, so
                // only the toolbar can remain.
                if (_selection == true)
                {
                    famille_ultraGroupBox4.Visible = false;
                }
                annul_toolStripButton1.Visible = false;
                fam_comboBox1.SelectedValue = 999;

                // A failure here is logged and Raz carries on; _id keeps its previous value, so
                // new rows are numbered from it.
                try
                {
                    _id = Convert.ToInt32(vehicule_cliTableAdapter.maxid());

                }
                catch (Exception ee)
                {
                    ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " "+Program.maj.ToString());

                }
                // The sort is set on the binding source, so it also applies to every later fill
                // and filter until it is changed.
                vehiculecliBindingSource.Sort = "vc_immat asc";
                
                if (_selection == true)
                {
                    // Pick mode loads through FillBy_cli_actif and edit mode through Fill; both
                    // take _cli, and the links table is filled the same way in both modes.
                    vehicule_cliTableAdapter.FillBy_cli_actif(dataSet_2.vehicule_cli, _cli);
                    famille_aut_vehiculTableAdapter.FillBy_cli(dataSet_2.famille_aut_vehicul, _cli);
                    // RowSelect makes a click select the whole row instead of editing a cell,
                    // which suits Selectionner because it needs a selected active row.
                    ultraGrid1.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
                    if (ultraGrid1.Rows.Count > 0)
                    {
                        ultraGrid1.Rows[0].Selected = true;
                    }
                    immat_textBox1.Text = "";
                    // Focus starts in the plate box so that typing filters the list at once.
                    this.ActiveControl = immat_textBox1;
                }
                else
                {
                    vehicule_cliTableAdapter.Fill(dataSet_2.vehicule_cli, _cli);
                    famille_aut_vehiculTableAdapter.FillBy_cli(dataSet_2.famille_aut_vehicul, _cli);

                    // Only edit mode greys rows: a vc_actif of "N" or "n" turns the row light
                    // gray, and a null value leaves it unchanged. A refill through Raz builds new
                    // rows, so the colours are worked out again each time.
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        if (row.Cells["vc_actif"].Value != DBNull.Value && row.Cells["vc_actif"].Value.ToString().ToUpper() == "N")
                        {
                            row.Appearance.BackColor = System.Drawing.Color.LightGray;

                        }
                    }
                }
                
                // These two columns are not part of the designer layout; the Exists check hides
                // them only when the loaded schema has them, so a missing column does not throw.
                if (ultraGrid1.DisplayLayout.Bands[0].Columns.Exists("vc_type_mine"))
                {
                    
                    ultraGrid1.DisplayLayout.Bands[0].Columns["vc_type_mine"].Hidden = true;
                }
                if (ultraGrid1.DisplayLayout.Bands[0].Columns.Exists("vc_chassis"))
                {

                    ultraGrid1.DisplayLayout.Bands[0].Columns["vc_chassis"].Hidden = true;
                }
                // Hides the New button when the user lacks this right; Nvo checks the same right
                // again because Ctrl+N reaches it without the button.
                if ((bool)Class_user.tab_droits["ua_clients_gestion_fiche_outils_parc_nvo"] == false){
                    nvo_toolStripButton1.Visible = false;
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// 
        /// 
        /// NOUVEAU
        /// 
        /// </summary>
        private void Nvo()
        {
            // Adds an unsaved vehicle row to the grid; nothing reaches the database until
            // Enregistrer.
            try
            {

                // Repeats the right check of Raz because the keyboard shortcut calls Nvo whether
                // or not the button is visible.
                if ((bool)Class_user.tab_droits["ua_clients_gestion_fiche_outils_parc_nvo"] == false)
                {
                    MessageBox.Show("Vous ne pouvez pas créer de nouvelle fiche vehicule !");
                    return;
                }
               
                // Ids are handed out in memory: if maxid returned 41, the first new row gets 42
                // and the next gets 43, until Raz reads maxid again.
                _id++;
                fam_comboBox1.SelectedValue = 999;
                // AddNew on band 0 adds a row to the vehicule_cli table through the binding
                // source; vc_cli must be set so the row belongs to this client when Update inserts
                // it.
                UltraGridRow row = ultraGrid1.DisplayLayout.Bands[0].AddNew();

                row.Cells["vc_id"].Value = _id;
                row.Cells["vc_cli"].Value = _cli;
                ultraGrid1.ActiveRow = row;
                row.Selected = true;
                ultraGrid1.ActiveRow.Selected = true;


                enr_toolStripButton.Visible = true;
                this.annul_toolStripButton1.Visible = true;
                // Activating the plate cell raises AfterCellActivate, which puts the cell straight
                // into edit mode.
                ultraGrid1.Rows[ultraGrid1.Rows.Count - 1].Cells["vc_immat"].Activate();
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        /// <summary>
        /// 
        /// 
        /// SELECTIONNER
        /// 
        /// </summary>
        private void Selectionner()
        {
            // Returns a vehicle only when a row is both active and selected; otherwise nothing
            // happens and the form stays open.
            try
            {
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected == true)
                {
                    _vc_id = Convert.ToInt32(ultraGrid1.ActiveRow.Cells["vc_id"].Value);
                    _vc_immat = ultraGrid1.ActiveRow.Cells["vc_immat"].Value.ToString();
                    _vc_carb = ultraGrid1.ActiveRow.Cells["vc_carb"].Value.ToString();
                    // A null or DBNull monthly maximum becomes 0, so the caller always gets a
                    // number.
                    if (ultraGrid1.ActiveRow.Cells["vc_montant_max_mois"].Value != null && ultraGrid1.ActiveRow.Cells["vc_montant_max_mois"].Value != DBNull.Value)
                    {
                        _mt_max_mois = Convert.ToDecimal(ultraGrid1.ActiveRow.Cells["vc_montant_max_mois"].Value);
                    }
                    else _mt_max_mois = 0;
                    // Setting DialogResult is the signal the caller reads, together with the four
                    // public fields filled just above.
                    DialogResult = DialogResult.OK;
                }
            }


            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// 
        /// 
        /// ENREGISTRER
        /// 
        /// </summary>
        private void Enregistrer()
        {
            
            // The ClassBD is created outside the try so the outer catch can reuse it to build its
            // duplicate-plate query.
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
             
                // UpdateData pushes the cell being edited into the data source so the checks and
                // Update below see the latest values.
                ultraGrid1.UpdateData();
                // Save stops entirely, without writing anything, if VerifImmatUnique found a plate
                // used by another client.
                if (!VerifImmatUnique()) return;

                // Only null or DBNull counts as missing: the first such top-level row stops the
                // save, while an empty string passes this check.
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    if (row.Cells["vc_immat"].Value == null || row.Cells["vc_immat"].Value == DBNull.Value)
                    {
                        System.Windows.Forms.MessageBox.Show("Vous devez remplir le champ immatriculation avant d'enregistrer !");
                        return;
                    }
                }
                // Vehicle changes are written first and outside the transaction below, so they
                // stay stored even if the link rewrite later rolls back.
                vehicule_cliTableAdapter.Update(dataSet_2.vehicule_cli);
            
                try
                {

                    // Family links are rewritten inside one transaction so that a failure on any
                    // vehicle undoes all link changes made in this save.
                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    ClassBD.ChargerUtilCour(bd, Class_user._id);
                    // Both parameters are created once with DBNull and then only their values
                    // change inside the loop.
                    bd.AjouterParam("@veh_id", DBNull.Value);
                    bd.AjouterParam("@fam", DBNull.Value);

                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        if (row.Band.Index == 0)

                        {
                            bd.Cmd.Parameters["@veh_id"].Value = row.Cells["vc_id"].Value;

                            
                            // Links are replaced, not merged: for vehicle 42 with child rows for
                            // families 3 and 7, all links of 42 are deleted, then (42,3) and
                            // (42,7) are inserted. A child row removed from the grid is therefore
                            // removed from the database too.
                            bd.Cmd.CommandText = "delete from famille_aut_vehicule where fav_vehicule=@veh_id";
                            bd.Cmd.ExecuteNonQuery();

                            foreach (UltraGridRow row1 in row.ChildBands[0].Rows)
                            {
                                
                                bd.Cmd.Parameters["@fam"].Value = row1.Cells["fav_famille"].Value;                               
                                bd.Cmd.CommandText = "insert into famille_aut_vehicule ( fav_vehicule,fav_famille) values (@veh_id,@fam) ";
                                bd.Cmd.ExecuteNonQuery();


                            }
                        }
                    }

                    // The commit happens only after every vehicle row has been processed.
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                }
                catch (DbException ex)
                {
                    if (bd.Trans != null)
                        bd.Trans.Rollback();
                    bd.Cmd.Connection.Close();
                    // A DbException whose text contains "UNIQUE KEY" gets a plain message; any
                    // other database error goes to ClassErreur.
                    if (ex.ToString().Contains("UNIQUE KEY"))
                        System.Windows.Forms.MessageBox.Show("Un véhicule avec la même immatriculation existe déjà ! Vous ne pouvez pas enregistrer 2 immatriculations identiques");
                    else ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                }
                catch (Exception ee)
                {
                    ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
                }
                finally
                {
                    // Closing again in finally covers the non-database exception path; Close on an
                    // already closed connection does nothing.
                    bd.Cmd.Connection.Close();
                }
                // Raz runs after the link step whether it succeeded or not, because both inner
                // catch blocks handle the error without rethrowing; it does not run after an early
                // return above.
                Raz();
            }
           
            catch (Exception ee)
            {
                // Reached mostly from UpdateData or Update. For a unique-key error, one OR term
                // and one parameter are built per non-empty plate, for example plates AB and CD
                // give "vc_immat=@immat0 or vc_immat=@immat1", to find other clients holding them.
                if (ee.ToString().Contains("UNIQUE KEY"))
                {
                    MessageBox.Show("Un véhicule avec la même immatriculation existe déjà ! Vous ne pouvez pas enregistrer 2 immatriculations identiques");
                    string where = "";
                    int nb = 0;
                    //voir pour 1 client avec 2 immat identiques
                    foreach (UltraGridRow row in ultraGrid1.Rows)
                    {
                        if (row.Cells["vc_immat"].Text.Trim().Length > 0)
                        {
                            if (where.Trim().Length > 0) where += " or ";
                            where += "vc_immat=@immat" + nb;
                            bd.AjouterParam("@immat" + nb, row.Cells["vc_immat"].Text);
                            nb++;
                        }
                    }
                    // Any rows found mean another client owns one of these plates; no rows mean
                    // this client entered the same plate twice.
                    bd.Cmd.CommandText = "select pers_nom+' '+pers_prenom as nom from personne join client_credit on cc_pers=pers_id and cc_id<>@cli  join vehicule_cli on vc_cli=cc_id and ( " + where + ")";
                    bd.AjouterParam("@cli", _cli);
                    DataTable t = new DataTable();
                    bd.DataAdapter.SelectCommand = bd.Cmd;
                    bd.DataAdapter.Fill(t);
                    if (t.Rows.Count > 0)
                    {
                        string cliens = "";
                        foreach (DataRow r in t.Rows) {
                            if (cliens.Trim().Length > 0) cliens += " , ";
                            cliens += r["nom"].ToString();
                        }
                        MessageBox.Show("Le(s) client(s) " + cliens + " a (ont) déjà un vehicule avec la même immatriculation !");
                    }
                    else
                        MessageBox.Show("Vous avez déclaré la même immatriculation 2 fois pour ce client !");

                }
                else ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        /// <summary>
        /// 
        /// 
        /// VERIF CI IMMAT DEJA PRESENTE 
        /// 
        /// </summary>
        private Boolean VerifImmatUnique()
        {
            // Runs one query per non-empty, trimmed plate against other clients' vehicles. Each
            // hit shows a message and sets ok to false, but the loop goes on, so every conflicting
            // plate is reported before the save is refused.
            Boolean ok = true;
            try
            {
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.AjouterParam("@clio", _cli);
                bd.AjouterParam("@immat", DBNull.Value);
                foreach (UltraGridRow row in ultraGrid1.Rows)
                {
                    if (row.Cells["vc_immat"].Text.Trim().Length > 0)
                    {
                        bd.Cmd.Parameters["@immat"].Value = row.Cells["vc_immat"].Text.Trim();
                        bd.Cmd.CommandText = "select pers_nom+' '+pers_prenom as nom from personne join client_credit on cc_pers=pers_id and cc_id<>@clio  join vehicule_cli on vc_cli=cc_id and ( vc_immat=@immat)";
                        DataTable t = new DataTable();
                        bd.DataAdapter.SelectCommand = bd.Cmd;
                        bd.DataAdapter.Fill(t);
                        if (t.Rows.Count > 0)
                        {
                            string cliens = "";
                            foreach (DataRow r in t.Rows)
                            {
                                if (cliens.Trim().Length > 0) cliens += " , ";
                                cliens += r["nom"].ToString();
                            }
                            ok = false;
                            MessageBox.Show("Le client " + cliens + " a déjà un vehicule avec la même immatriculation : " + row.Cells["vc_immat"].Text.Trim(), row.Cells["vc_immat"].Text.Trim() + " EXISTE DEJA ");
                        }
                    }
                }
                return ok;

            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                // If the check itself fails, the error is logged and true is returned, so
                // Enregistrer goes on with the save.
                return true;
            }
        }
        /// <summary>
        /// 
        /// 
        /// SUPPRIMER
        /// 
        /// </summary>
        private void Supprimer()
        {
            try
            {
                // Exactly one row must be selected, and it must be a vehicle row; a selected
                // family row from the child band is refused.
                if (ultraGrid1.Selected.Rows.Count == 1)
                {
                    if (ultraGrid1.Selected.Rows[0].Band.Index > 0)
                    {
                        MessageBox.Show("Vous devez sélectionner une ligne concernant un véhicule !");
                        return;
                    }
                    else
                    {
                        // The consumption recap for the vehicle is shown before the confirmation
                        // so the user sees what will be erased.
                        MessageBox.Show("Informations relatives au véhicule avant suppression !");
                        Form_recap_infos_conso f = new Form_recap_infos_conso(Convert.ToInt32(ultraGrid1.Selected.Rows[0].Cells["vc_id"].Text));
                        f.ShowDialog();

                        if (MessageBox.Show("Êtes vous sur(e) de vouloir supprimer ce vehicule ? Toutes les informations le concernant seront egalement effacées...", "SUPPRESSION " + ultraGrid1.Selected.Rows[0].Cells["vc_immat"].Text + " n° " + ultraGrid1.Selected.Rows[0].Cells["vc_id"].Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {



                            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            try
                            {

                                bd.Cmd.Connection.Open();
                                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                bd.Cmd.Transaction = bd.Trans;
                                ClassBD.ChargerUtilCour(bd, Class_user._id);
                                bd.AjouterParam("@vc_id", Convert.ToInt32(ultraGrid1.Selected.Rows[0].Cells["vc_id"].Text));

                                // Children are deleted before the vehicle (consumption rows, then
                                // family links, then the vehicle) inside one transaction, so
                                // either all three deletes apply or none does.
                                bd.Cmd.CommandText = "delete from info_conso where ic_num_veh=@vc_id";
                                bd.Cmd.ExecuteNonQuery();

                                bd.Cmd.CommandText = "delete from famille_aut_vehicule where fav_vehicule=@vc_id";
                                bd.Cmd.ExecuteNonQuery();

                                bd.Cmd.CommandText = "delete from vehicule_cli where vc_id=@vc_id";
                                bd.Cmd.ExecuteNonQuery();

                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();
                                MessageBox.Show("Suppression effectuée avc succès !");


                                // Raz reloads the grid from the database, which also drops any
                                // other edits that were not saved.
                                Raz();


                            }
                            catch (DbException ex)
                            {
                                if (bd.Trans != null) bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                            }
                            catch (Exception ee)
                            {
                                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
                            }
                            finally
                            {
                                bd.Cmd.Connection.Close();
                            }

                        }
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner un véhicule !");
                }

            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
            }

        }
        /// <summary>
        /// 
        /// 
        /// SUPPRIMER FAMILLE
        /// 
        /// </summary>
        private void SupprimerFamille()
        {
            // Removes one family link straight from the database, unlike Ajouter_fam, whose links
            // are only stored by Enregistrer.
            try
            {
                if (ultraGrid1.Selected.Rows.Count == 1)
                {
                    // Only a child-band row (band index 1) is accepted, since only it carries the
                    // fav_vehicule and fav_famille keys.
                    if (ultraGrid1.Selected.Rows[0].Band.Index != 1)
                    {
                        MessageBox.Show("Vous devez sélectionner une ligne concernant une famille autorisée !");
                        return;
                    }
                    else
                    {

                        if (MessageBox.Show("Êtes vous sur(e) de vouloir supprimer cette famille autorisée ? : " + ultraGrid1.ActiveRow.Cells["fav_famille"].Text, "SUPPRESSION FAMILE AUTORISEE", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {



                            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                            try
                            {

                                bd.Cmd.Connection.Open();
                                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                                bd.Cmd.Transaction = bd.Trans;
                                ClassBD.ChargerUtilCour(bd, Class_user._id);
                                // Both keys come from the selected row, so the delete affects
                                // exactly that one vehicle-family pair.
                                bd.AjouterParam("@vc_id", Convert.ToInt32(ultraGrid1.Selected.Rows[0].Cells["fav_vehicule"].Text));
                                bd.AjouterParam("@fav_famille", Convert.ToInt32(ultraGrid1.Selected.Rows[0].Cells["fav_famille"].Text));

                               bd.Cmd.CommandText = "delete from famille_aut_vehicule where fav_vehicule=@vc_id and fav_famille=@fav_famille";
                                bd.Cmd.ExecuteNonQuery();

                               
                                bd.Trans.Commit();
                                bd.Cmd.Connection.Close();
                                MessageBox.Show("Suppression effectuée avc succès !");

                               

                                // As in Supprimer, the reload discards any unsaved grid edits.
                                Raz();


                            }
                            catch (DbException ex)
                            {
                                if (bd.Trans != null) bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                            }
                            catch (Exception ee)
                            {
                                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
                            }
                            finally
                            {
                                bd.Cmd.Connection.Close();
                            }

                        }
                    }
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
            }

        }
        /// <summary>
        /// 
        /// 
        ///  INFOS
        /// 
        /// </summary>
        private void Infos()
        {
            try
            {
                // Uses the first selected row; if that row is a family row it has no vc_id cell,
                // and the resulting error is logged.
                if (ultraGrid1.Rows.Count > 0 && ultraGrid1.Selected.Rows.Count > 0)
                {

                    Form_recap_infos_conso recap = new Form_recap_infos_conso(Convert.ToInt32(ultraGrid1.Selected.Rows[0].Cells["vc_id"].Text));
                    recap.ShowDialog();

                }
                else
                {
                    MessageBox.Show("vous devez selectionner un véhicule");
                }

            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
            }

        }
        /// <summary>
        /// 
        /// 
        /// AJOUTER FAMILLE
        /// 
        /// </summary>
        private void Ajouter_fam()
        {
            // Adds the chosen family under the selected vehicle in the grid only; it is stored
            // when Enregistrer rewrites that vehicle's links.
            try
            {

                // The active row must be a selected vehicle row (band 0), so AddNew below has a
                // parent to attach the child row to.
                if (ultraGrid1.ActiveRow != null && ultraGrid1.ActiveRow.Selected == true
                    && ultraGrid1.ActiveRow.Band.Index==0)
                {
                    if (MessageBox.Show("Êtes vous sûr(e) de vouloir ajouter la famille : " + fam_comboBox1.Text + " au véhicule : " + ultraGrid1.ActiveRow.Cells["vc_immat"].Text + " ?",
                        "CONFIRAMTION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {

                        // The parent row and its id are kept before AddNew because adding a child
                        // row makes the new row the active one.
                        UltraGridRow r_parent = ultraGrid1.ActiveRow;
                        int vc_id= Convert.ToInt32(ultraGrid1.ActiveRow.Cells["vc_id"].Value);
                        
                        UltraGridRow row = ultraGrid1.DisplayLayout.Bands[1].AddNew();

                        row.Cells["fav_vehicule"].Value = vc_id;
                        row.Cells["fav_famille"].Value = fam_comboBox1.SelectedValue;
                        // The label is copied from the combo so the new child row shows the family
                        // name without a reload.
                        row.Cells["fam_libelle"].Value = fam_comboBox1.Text;
                       
                        // Makes the vehicle active and selected again so another family can be
                        // added straight away.
                        ultraGrid1.ActiveRow = r_parent;
                        ultraGrid1.ActiveRow.Selected = true;


                        enr_toolStripButton.Visible = true;
                    }
                }
                else
                {
                    MessageBox.Show("Vous devez d'abord sélectionner un véhicule pour ajouter une famille autorisée !");
                }

                

            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj.ToString());
            }
        }
        /// <summary>
        /// 
        /// 
        /// IMPRIMER
        /// 
        /// </summary>
        private void Imprimer()
        {
            try
            {

                // An empty grid prints nothing and shows no dialog.
                if (ultraGrid1.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int margin = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margin;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margin;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading line breaks push the left and right header texts below the
                    // centred title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                    printDialog1.Document = ultraGridPrintDocument1;

                    if (printDialog1.ShowDialog() == DialogResult.OK)
                        ultraGridPrintDocument1.Print();

                }

            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }


        }
        /// <summary>
        /// 
        /// 
        /// EXCELLER
        /// 
        /// </summary>
        private void Excel()
        {
            try
            {
                // Proposes a file name built from the window title with "/" replaced by "_", for
                // example "PARC VEHICULE A/B" gives "PARC VEHICULE A_B.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    // Only cell values are exported, not formulas; the export follows the grid's
                    // current filter and sort.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
                }

            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// 
        /// 
        /// FILTRE IMMAT
        /// 
        /// </summary>
        private void FiltrerImmat()
        {
            try
            {
                // The filter is a substring match that works alongside the sort set in Raz: typing
                // "12" keeps plates containing 12. A text that makes an invalid filter expression
                // throws, and the error is logged.
                vehiculecliBindingSource.Filter = "vc_immat like '%" + immat_textBox1.Text + "%'";
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }
        #endregion
        #region evenement 
        /// <summary>
        /// Despite its name, this handler is wired to the Save button only.
        /// </summary>
        private void toolStrip1_Click(object sender, EventArgs e)
        {
            Enregistrer();

        }

        private void annul_toolStripButton1_Click(object sender, EventArgs e)
        {
            Raz();
        }
        private void nvo_toolStripButton1_Click(object sender, EventArgs e)
        {
            Nvo();
        }


        /// <summary>
        /// All data loading starts here, through Raz.
        /// </summary>
        private void Form_parc_vehicule_Load(object sender, EventArgs e)
        {
            Raz();
        }
        /// <summary>
        /// KeyPreview is set on the form, so these shortcuts reach it before the focused control.
        /// Ctrl+Z calls Raz and so drops unsaved edits, and the shortcuts work in both modes.
        /// </summary>
        private void Form_parc_vehicule_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                

                if (e.KeyCode == Keys.N && e.Control == true)
                {
                    Nvo();
                }
             
                else if (e.KeyCode == Keys.Z && e.Control == true)
                {
                    Raz();
                }

                else if (e.KeyCode == Keys.S && e.Control == true)
                {
                    Enregistrer();
                }
                else if (e.KeyCode == Keys.I && e.Control == true)
                {
                    Infos();
                }
                else if (e.KeyCode == Keys.P && e.Control == true)
                {
                    Imprimer();
                }
                else if (e.KeyCode == Keys.X && e.Control == true)
                {
                    Excel();
                }

            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Puts each activated cell into edit mode when it allows editing, so typing changes the
        /// value without an extra click.
        /// </summary>
        private void ultraGrid1_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
              

                if (ultraGrid1.ActiveCell.CanEnterEditMode == true)
                {
                    ultraGrid1.PerformAction(UltraGridAction.EnterEditMode);
                }

            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }

        /// <summary>
        /// SuppressKeyPress stops the grid's own handling of Enter; edit mode then moves to the
        /// next cell with TAB, and pick mode selects the row.
        /// </summary>
        private void ultraGrid1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    if (_selection == false)
                    {
                        SendKeys.Send("{TAB}");
                    }
                    else
                    { Selectionner(); }

                }

            }

            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// A double-click on a row goes through the same selection path as Enter in pick mode.
        /// </summary>
        private void ultraGrid1_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Selectionner();

        }

        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        private void infos_toolStripButton1_Click(object sender, EventArgs e)
        {
            Infos();
        }
        #endregion

        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Ajouter_fam();
        }

        private void supprfamtoolStripButton1_Click(object sender, EventArgs e)
        {
            SupprimerFamille();
        }

        private void Impr_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void Excel_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Filters again on each change of the text, so the list narrows while typing.
        /// </summary>
        private void Immat_textBox1_TextChanged(object sender, EventArgs e)
        {
            FiltrerImmat();
        }

        /// <summary>
        /// Enter behaves as in the grid. Up and Down move the active grid row with wrap-around:
        /// with 5 rows, Down on index 4 goes to row 0, and Up on index 0 goes to row 4.
        /// </summary>
        private void Immat_textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    e.SuppressKeyPress = true;
                    if (_selection == false)
                    {
                        SendKeys.Send("{TAB}");
                    }
                    else
                    { Selectionner(); }
                }
                else if (e.KeyCode == Keys.Down)
                {
                    if (ultraGrid1.ActiveRow.Index < ultraGrid1.Rows.Count-1) {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index + 1];
                        
                    } else {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[0];
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    if (ultraGrid1.ActiveRow.Index >0)
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[ultraGrid1.ActiveRow.Index - 1];

                    }
                    else
                    {
                        ultraGrid1.ActiveRow = ultraGrid1.Rows[ultraGrid1.Rows.Count-1];
                    }
                }

          }

             catch (Exception ee)
            {
                 ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Keeps the active row selected, because Selectionner and Ajouter_fam both require
        /// ActiveRow.Selected to be true.
        /// </summary>
        private void UltraGrid1_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                
                ultraGrid1.ActiveRow.Selected = true;

            }
           
             catch (Exception ee)
            {
                 ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }




        #endregion

    }
}
