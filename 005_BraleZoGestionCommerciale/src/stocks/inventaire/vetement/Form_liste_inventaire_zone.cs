/*
 * Lets the user open an unprocessed inventory record or start a new one, edit its stock, counting
 * date and label, and work with the zone sheets stored against it in the grid. The field _num_inv
 * holds the open inventory (0 when none), and _scan picks which inv_manuel code is read and
 * written and turns off sheet editing. On load raz resets the form and charger_inv_non_valid fills
 * the dropdown; picking an entry runs charger_inv, which loads the header and its sheets and
 * switches the toolbar through debloquer_outills. nvo_inv then creer_inv saves a new header; cumul
 * checks that every sheet is validated, opens Form_cumul_inv_zone and resets the form with raz.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using BraleZo.ComptaPaye;



namespace BraleZo.GestionCommerciale.stocks.inventaire.vetement
{
    public partial class Form_liste_inventaire_zone : Form
    {
        /// <summary>
        /// Scan mode flag: selects inv_manuel 'N' instead of 'D' in queries and inserts, and makes
        /// modifier_inv_zone do nothing.
        /// </summary>
        bool _scan;
        /// <summary>
        /// Number of the inventory being worked on; 0 means none is open, which blocks sheet
        /// creation and sends creer_inv down its insert branch.
        /// </summary>
        int _num_inv = 0;
        /// <summary>
        /// Filled with every agence row on each raz; cleared first so that repeated resets do not
        /// pile up rows.
        /// </summary>
        DataTable dt_agence = new DataTable();

        public Form_liste_inventaire_zone()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Same as the default constructor but records the mode flag after the designer setup.
        /// </summary>
        public Form_liste_inventaire_zone(bool scan)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            _scan = scan;
        }

        #region methodes

        /// <summary>
        /// Returns the form to its idle state: stock list and agence rows reloaded, header fields
        /// emptied, grid cleared, _num_inv set to 0 and the toolbar showing only the open and new
        /// entries. Runs on Load and again after a cumulation.
        /// </summary>
        private void raz()
        {
            try
            {
                // Refills the stock table behind stk_comboBox1, whose values are stk_id and whose
                // text is stk_libelle.
                stockTableAdapter.Fill(gestion_comm.stock);

                BD.ClassBD Bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                Bd.Cmd.CommandText = "select * from agence";
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                dt_agence.Clear();
                Bd.DataAdapter.Fill(dt_agence);


                lib_ultraTextEditor1.Text = "";
                num_inv_ultraLabel5.Text = "";
                dataSet_vetement.inventaire_zone_vetement.Clear();
                _num_inv = 0;
                inv_ultraGroupBox4.Enabled = false;
                inv_non_valid_toolStripDropDownButton1.Visible = true;
                nvo_toolStripButton.Visible = true;
                cumul_toolStripButton1.Visible = false;
                ajoute_toolStripButton1.Visible = false;
                refresh_toolStripButton1.Visible = false;

               
                // Must come after the toolbar is made visible above, because it hides the dropdown
                // again when no open inventory exists.
                charger_inv_non_valid();

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }

        /// <summary>
        /// Switches the toolbar from idle mode to open-inventory mode, the reverse of what raz
        /// sets, and enables the header fields.
        /// </summary>
        private void debloquer_outills()
        {
            try
            {
                inv_ultraGroupBox4.Enabled = true;
                inv_non_valid_toolStripDropDownButton1.Visible = false;
                nvo_toolStripButton.Visible = false;
                cumul_toolStripButton1.Visible = true;
                ajoute_toolStripButton1.Visible = true;
                refresh_toolStripButton1.Visible = true;
             
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }

        /// <summary>
        /// Rebuilds the dropdown of open inventories, one item per row, each item carrying its
        /// inv_id in Tag for inv_non_valid_toolStripMenuItem1_Click.
        /// </summary>
        void charger_inv_non_valid()
        {

            try
            {
                // Cleared first so that a reload after raz does not duplicate the entries.
                inv_non_valid_toolStripDropDownButton1.DropDownItems.Clear();

             
                    BD.ClassBD Bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                    // Only inventories with no processing date are listed. Normal mode shows
                    // inv_manuel 'D' and scan mode shows 'N', the values creer_inv writes in each mode.
                    Bd.Cmd.CommandText = "select * from inventaire where inv_date_traitement is null and (inv_manuel='D')";
                    if (_scan)
                    {
                        Bd.Cmd.CommandText = "select * from inventaire where inv_date_traitement is null and (inv_manuel='N')";
                    }
                    DataTable dt = new DataTable();
                  Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt);

                    if (dt.Rows.Count == 0)
                    {
                    inv_non_valid_toolStripDropDownButton1.Visible = false;
                        return;
                    }

                    foreach (DataRow DR in dt.Rows)
                    {
                        // Item text joins label, stock number, date in the current culture's short
                        // format and user id, for example "Hiver Stock : 2 Date : 02/04/2012 Util
                        // ( 5 )".
                        string s = DR["inv_libelle"].ToString() + " Stock : " + DR["inv_stock"].ToString() + " Date : " + Convert.ToDateTime(DR["inv_date"]).ToShortDateString() + " Util ( " + DR["inv_util"].ToString() + " )";
                        
                            inv_non_valid_toolStripDropDownButton1.DropDownItems.Add(s, null, inv_non_valid_toolStripMenuItem1_Click);
                        // The item just added is the last one in the collection, so Count - 1
                        // reaches it to attach the inventory id as a string.
                        inv_non_valid_toolStripDropDownButton1.DropDownItems[inv_non_valid_toolStripDropDownButton1.DropDownItems.Count - 1].Tag = DR["inv_id"].ToString();
                    }

                }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }

        }
        /// <summary>
        /// Converts the Tag string set in charger_inv_non_valid back to an int and opens that
        /// inventory.
        /// </summary>
        private void inv_non_valid_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            try
            {

                charger_inv(Convert.ToInt32(((ToolStripItem)sender).Tag));
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }

        /// <summary>
        /// Opens an inventory: records its number, switches the toolbar, copies stock, date and
        /// label from the inventaire row into the header fields and fills the grid with its zone
        /// sheets. Also used by the reload button and by cumul to read current data.
        /// </summary>
        private void charger_inv(int inv_id)
        {
            try
            {
                // Set before any query, so _num_inv already holds the id even if a later step
                // fails and the catch reports the error.
                _num_inv = inv_id;
                num_inv_ultraLabel5.Text = _num_inv.ToString();
                debloquer_outills();

                BD.ClassBD Bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

                Bd.Cmd.CommandText = " select * from inventaire where inv_id=@id";
                Bd.AjouterParam("@id", inv_id);
                DataTable dt = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt);

                // The same command is reused, so the @id parameter added above is matched here
                // against ev_id.
                Bd.Cmd.CommandText = "select * from elem_inventaire where ev_id=@id order by ev_ligne asc";
                DataTable dt1 = new DataTable();
                Bd.DataAdapter.SelectCommand = Bd.Cmd;
                Bd.DataAdapter.Fill(dt1);




                // If no inventaire row matches, Rows[0] throws and the catch reports the error
                // after the toolbar has already been switched.
                DataRow DR = dt.Rows[0];

                // SelectedValue is matched against the combo's stk_id values, so the stock id must
                // be present in the table filled by raz.
                stk_comboBox1.SelectedValue = Convert.ToInt32(DR["inv_stock"]);
                date_ultraDateTimeEditor1.DateTime = Convert.ToDateTime(DR["inv_date"]);
                lib_ultraTextEditor1.Text = DR["inv_libelle"].ToString();
                

                // Clears and refills the grid's table with the zone sheets of this inventory,
                // because the adapter has ClearBeforeFill set.
                inventaire_zone_vetementTableAdapter.FillBy_inv(dataSet_vetement.inventaire_zone_vetement, inv_id);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }

        /// <summary>
        /// Opens the sheet entry form for a new sheet (id 0) under the current inventory, passing
        /// the header label and stock text; refused while no inventory is open.
        /// </summary>
        void creer_inv_zone()
        {
            try
            {
                if (_num_inv == 0)
                {
                    MessageBox.Show("Vous devez d'abord créer l'inventaire 'GLOBAL' !");
                    return;
                }


                // The form is shown non-modally and inside the same MDI parent when there is one,
                // so this list is not refreshed when it closes.
                Form_saisie_inventaire_zone frm = new Form_saisie_inventaire_zone(0, lib_ultraTextEditor1.Text, stk_comboBox1.Text, _num_inv);
                if (MdiParent != null)
                {
                    frm.MdiParent = MdiParent;
                }
                frm.Show();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }

        /// <summary>
        /// Prepares the header for a new inventory; _num_inv stays 0 so the next creer_inv inserts
        /// a fresh row.
        /// </summary>
        void nvo_inv()
        {
            try
            {
                // Refuses while an inventory is open; the user must go back through raz, for
                // example after a cumulation, before starting another.
                if (_num_inv != 0)
                {
                    MessageBox.Show("Il y a deja un inventaire ouvert ...");
                    return;
                }

                _num_inv = 0;
                inv_non_valid_toolStripDropDownButton1.Visible = false;
                nvo_toolStripButton.Visible = false;
                inv_ultraGroupBox4.Enabled = true;
                creer_ultraButton1.Visible = true;
               
               
                lib_ultraTextEditor1.Focus();


            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }

        /// <summary>
        /// Saves the header in one transaction: a new inventory gets the next free id in its
        /// agence's range and is inserted, while an existing id is inserted if missing or otherwise
        /// updated. The toolbar is left as it is, so after a first save sheets are added through
        /// the grid's context menu.
        /// </summary>
        void creer_inv()
        {
            BD.ClassBD Bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {

                if (!verifs())
                    return;


                // Id block size per agence: agence_id 3 gives ids strictly between 300000000 and
                // 400000000.
                int var = 100000000;
               
                       // The connection is opened by hand because ExecuteScalar and
                       // ExecuteNonQuery are used directly on the command inside the transaction.
                       Bd.Cmd.Connection.Open();
                        Bd.Trans = Bd.Cmd.Connection.BeginTransaction();
                        Bd.Cmd.Transaction = Bd.Trans;

                         BD.ClassBD.ChargerUtilCour(Bd, Utilisateur.Class_user._id);

                        // All parameters are added once up front and shared by whichever statement
                        // runs below; @id is overwritten later for new inventories.
                        Bd.AjouterParam("@id", _num_inv);
                    Bd.AjouterParam("@date_prep", date_ultraDateTimeEditor1.DateTime.Date);
                    Bd.AjouterParam("@libelle", lib_ultraTextEditor1.Text.Trim());
                    Bd.AjouterParam("@util", Utilisateur.Class_user._id);

                   int stk = Convert.ToInt32(stk_comboBox1.SelectedValue);
              
                    Bd.AjouterParam("@stk",stk);
                    // 'N' in scan mode and 'D' otherwise, the values charger_inv_non_valid filters
                    // on.
                    Bd.AjouterParam("@manuel", _scan ? "N" : "D");
                    Bd.AjouterParam("@inv_date_traitement", DBNull.Value);

               
                        //ajout id inv
                        if (_num_inv == 0)
                        {
                            // Finds the highest id already used in this agence's range; with no
                            // rows, MAX returns a null value.
                            Bd.Cmd.CommandText = " select max(inv_id) from inventaire where inv_id>@mat1 and inv_id<@mat2";
                            Bd.AjouterParam("@mat1", Class_params.agence_id * var);
                            Bd.AjouterParam("@mat2", (Class_params.agence_id + 1) * var);


                            try
                            {
                            // Example: highest id 300000007 gives 300000008.
                            _num_inv = Convert.ToInt32(Bd.Cmd.ExecuteScalar()) + 1;
                        }
                        catch (Exception)
                            {
                            // Reached when MAX returned a null value, which Convert.ToInt32 cannot
                            // convert, so the range's first id is used: agence_id 3 gives
                            // 300000001.
                            _num_inv = Class_params.agence_id * var + 1;
                            }
                            


                            // Writes the computed id into the shared @id parameter before the
                            // insert text is set.
                            Bd.Cmd.Parameters["@id"].Value = _num_inv;
                            Bd.Cmd.CommandText = "insert into inventaire (inv_id,inv_stock,inv_date,  inv_libelle,inv_util,inv_manuel,inv_date_traitement) values (@id,@stk,@date_prep,@libelle,@util,@manuel,@inv_date_traitement)";
                            Bd.Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            // Upsert for an already-numbered inventory; the update branch changes
                            // stock, date, label and processing date but keeps inv_util and
                            // inv_manuel.
                            Bd.Cmd.CommandText = "if not exists (select inv_id from inventaire where inv_id=@id) insert into inventaire (inv_id,inv_stock,inv_date,  inv_libelle,inv_util,inv_manuel,inv_date_traitement) values (@id,@stk,@date_prep,@libelle,@util,@manuel,@inv_date_traitement) else update inventaire set   inv_stock=@stk,inv_date=@date_prep,  inv_libelle=@libelle  ,inv_date_traitement=@inv_date_traitement  where inv_id=@id";
                            Bd.Cmd.ExecuteNonQuery();

                        }

                        // Commit is only reached when every statement succeeded; any exception
                        // skips it and goes to the catch.
                        Bd.Trans.Commit();
                        Bd.Cmd.Connection.Close();



                num_inv_ultraLabel5.Text = _num_inv.ToString();
                MessageBox.Show("Enregistrement effectué avec succès!");

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
            finally
            {
                // Runs after both success and failure; the connection was already closed on
                // success.
                Bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Header checks before a save: a stock must be selected and the trimmed label must have at
        /// least 3 characters, so "ab " fails while "abc" passes. Returns false, with a message and
        /// focus moved, on the first failed check or on any exception.
        /// </summary>
        bool verifs()
        {
            try
            {
                if (stk_comboBox1.SelectedItem == null)
                {
                    MessageBox.Show("Vous devez sélectionner un stock !");
                    stk_comboBox1.Focus();
                    return false;
                }

                if (lib_ultraTextEditor1.Text.Trim().Length < 3)
                {
                    MessageBox.Show("Vous devez entrer un libellé d'au moins 3 lettres !");
                    lib_ultraTextEditor1.Focus();
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
                return false;
            }
        }    

        /// <summary>
        /// Opens the selected sheet in the entry form for editing, asking for confirmation first
        /// when it is already validated.
        /// </summary>
        void modifier_inv_zone()
        {
            try
            {
                // In scan mode this method does nothing at all, so double-click and the Modifier
                // menu item have no effect.
                if (!_scan)
                {
                    // With no active row this throws a null reference and the catch reports it;
                    // ultraGrid_AfterRowActivate keeps the active row selected so this check
                    // normally passes.
                    if (ultraGrid.ActiveRow.Selected)
                    {
                        // The validation mark is compared after ToUpper, so both "o" and "O" count
                        // as validated here.
                        if (ultraGrid.ActiveRow.Cells["izv_valid"].Text.ToUpper() == "O")
                        {
                            if (MessageBox.Show("Cet inventaire par zone a déjà été validé ! Êtes vous sur(e) de vouloir le modifier ?", "INVENTAIRE VALIDE", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return;
                            }
                        }


                        // Passes the sheet's izv_id, where creer_inv_zone passes 0, along with the
                        // same header data.
                        Form_saisie_inventaire_zone frm = new Form_saisie_inventaire_zone(Convert.ToInt32(ultraGrid.ActiveRow.Cells["izv_id"].Value), lib_ultraTextEditor1.Text, stk_comboBox1.Text, _num_inv);
                        if (MdiParent != null)
                        {
                            frm.MdiParent = MdiParent;
                        }
                        frm.Show();
                    }
                    else
                    {
                        MessageBox.Show("Vous devez sélectionner une ligne !");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }

        /// <summary>
        /// Checks that the open inventory has sheets and that every one is validated, then runs the
        /// cumulation dialog and resets the form.
        /// </summary>
        void cumul()
        {
            try
            {
                // Reloads header and sheets from the database first, so the checks below see the
                // current validation state and not what the grid showed before.
                charger_inv(_num_inv);

                if (ultraGrid.Rows.Count == 0)
                {
                    MessageBox.Show("Pas de feuille pour cet inventaire !\nOpération annulée.");
                    return;
                }

                bool b = false;
                foreach (UltraGridRow DNR in ultraGrid.Rows)
                {
                    // Unlike modifier_inv_zone this comparison is case-sensitive: only the exact
                    // value "O" passes, while null, DBNull or any other value stops the whole
                    // operation at the first such sheet.
                    if ((DNR.Cells["izv_valid"].Value == null) || (DNR.Cells["izv_valid"].Value == DBNull.Value) || (DNR.Cells["izv_valid"].Value.ToString() != "O"))
                    {
                        MessageBox.Show("La feuille : " + DNR.Cells["izv_id"].Value.ToString() + " n'a pas été validée !\nOpération annulée.");
                        return;
                    }
                    else
                    {
                        b = true;
                    }
                }

                if (!b)
                {
                    MessageBox.Show("Vous devez d'abord valider chaque feuille !");
                    return;
                }

                {
                    // Shown modally, so raz below runs only once the cumulation dialog has been
                    // closed, whatever happened inside it.
                    Form_cumul_inv_zone frm_cmi = new Form_cumul_inv_zone(_num_inv, _scan);
                    frm_cmi.ShowDialog();
                    raz();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }

      
       
        #endregion

        /// <summary>
        /// Puts the form into its idle state and lists the open inventories for the current mode.
        /// </summary>
        private void Form_liste_inventaire_zone_Load(object sender, EventArgs e)
        {
            raz();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            nvo_inv();
        }

        private void creer_ultraButton1_Click(object sender, EventArgs e)
        {
            creer_inv();
        }

        
        private void ajoute_toolStripButton1_Click(object sender, EventArgs e)
        {
            creer_inv_zone();
        }

        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            modifier_inv_zone();
        }

        private void modif_toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            modifier_inv_zone();
        }

        private void nvo_toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            creer_inv_zone();
        }

        /// <summary>
        /// Turns activation into selection so that modifier_inv_zone's Selected check succeeds for
        /// the row the user moved to.
        /// </summary>
        private void ultraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveRow != null)
                    ultraGrid.ActiveRow.Selected = true;

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }

        private void cumul_toolStripButton1_Click(object sender, EventArgs e)
        {
            cumul();
        }

        /// <summary>
        /// Re-reads the header and sheets of the open inventory, for example after sheets were
        /// saved from the entry form.
        /// </summary>
        private void refresh_toolStripButton1_Click(object sender, EventArgs e)
        {
            charger_inv(_num_inv);
        }

        /// <summary>
        /// Opens the list of non-counted articles as a separate non-modal window, without setting
        /// an MDI parent.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Form_article_non_inv frm = new Form_article_non_inv();
                frm.Show();


            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Assembly.GetExecutingAssembly().GetName().Version.Build);
            }
        }

    }
}
