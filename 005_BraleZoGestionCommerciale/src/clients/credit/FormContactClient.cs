/*
 * Shows and edits the contacts of one client in a grid bound to the ContactClient table, filled
 * for cliId by Raz on Load. Users add rows with Nvo and edit cells, which tags rows "M".
 * Enregistrer then writes tagged and unsaved rows to personne and contact_client in one
 * transaction and reloads through Raz. Deleting grid rows asks for confirmation and runs Supprimer
 * before the grid drops them. A double-click returns a saved contact through SelPers and
 * SelFonction with DialogResult.OK. The toolbar and Ctrl shortcuts also print and export to Excel.
 */
using System;
using System.Windows.Forms;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.BD;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using BraleZo.GestionCommerciale.datasets.DataSet_clientsTableAdapters;
namespace BraleZo.GestionCommerciale.clients.credit
{
    public partial class FormContactClient : Form
    {
        int cliId;
        /// <summary>
        /// Client name, used only to build the window title in Raz; that title also becomes the
        /// print header and the default Excel file name.
        /// </summary>
        string cliNom = "";
        /// <summary>
        /// Civility choices bound to the pers_civ column; Raz clears and refills the list so the
        /// repeated calls after each save do not add duplicate entries.
        /// </summary>
        Infragistics.Win.ValueList CivVal
            = new Infragistics.Win.ValueList();
      /// <summary>
      /// pers_id of the contact picked by Selectionner, for a caller to read once the form returns
      /// DialogResult.OK; it stays 0 until then.
      /// </summary>
      public  int SelPers;
        /// <summary>
        /// Trimmed contc_libelle of the picked contact, set together with SelPers.
        /// </summary>
        public string SelFonction = "";
        /// <summary>
        /// When true, Raz hides the function, civility, fax and email columns; only the
        /// three-argument constructor sets it, so it is false otherwise.
        /// </summary>
        private bool _cacher_civ_fax_mail;
        public FormContactClient(int cliId, string cliNom)
        {
            // The controls must exist before the form is handed to Class_var.Appliquer_couleur,
            // hence this order.
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.cliId = cliId;
            this.cliNom = cliNom;
        }
        public FormContactClient(int cliId, string cliNom, bool cacher_civ_fac_mail)
        {
            InitializeComponent();
            Class_var.Appliquer_couleur(this);
            this.cliId = cliId;
            this.cliNom = cliNom;
            this._cacher_civ_fax_mail = cacher_civ_fac_mail;
        }
      
       
        /// <summary>
        /// Loads or reloads the grid: sets the title, refills ContactClient for cliId (the adapter
        /// clears the table first), then attaches the civility list to pers_civ with
        /// DropDownValidate so that typed text is checked against the list. Runs on Load and after
        /// each committed save.
        /// </summary>
        private void Raz()
        {
            try
            {
                if (_cacher_civ_fax_mail)
                {
                    // The chained assignment sets all four Hidden flags to true in one statement.
                    ultraGrid.DisplayLayout.Bands[0].Columns["contc_libelle"].Hidden = (ultraGrid.DisplayLayout.Bands[0].Columns["pers_civ"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["pers_fax"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["pers_email"].Hidden = true);
                }
                this.Text = "CONTACTS CLIENT DE " + this.cliNom;
                this.contactClientTableAdapter.FillByClient(this.dataSet_clients.ContactClient, this.cliId);
                this.CivVal.ValueListItems.Clear();
                // Keys 1 to 4 are the stored pers_civ codes; the grid shows the text, while the
                // cell value stays the number that Enregistrer converts with Convert.ToInt32.
                this.CivVal.ValueListItems.Add(1, "Monsieur");
                this.CivVal.ValueListItems.Add(2, "Madame");
                this.CivVal.ValueListItems.Add(3, "Mademoiselle");
                this.CivVal.ValueListItems.Add(4, "Société");
                this.ultraGrid.DisplayLayout.Bands[0].Columns["pers_civ"].ValueList = CivVal;
                this.ultraGrid.DisplayLayout.Bands[0].Columns["pers_civ"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
              
               
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Appends an empty row to band 0 and puts the caret in its FONCTION cell; the row has no
        /// pers_id, so the next Enregistrer inserts it.
        /// </summary>
        private void Nvo()
        {
            try
            {
                UltraGridRow row = ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.Focus();
                row.Cells["contc_libelle"].Activate();
                // Puts the new row's cell into edit mode for typing.
                ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Writes changed and new rows in one transaction and returns true after the commit. The
        /// parameters are created once with DBNull, and their values are overwritten for each row
        /// on the same command. A row is written when its Tag is "M" or its pers_id is blank,
        /// because &amp;&amp; binds before ||. Rows with a blank pers_id get a new id and are
        /// inserted into personne and then contact_client; the other rows update both tables.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                // The transaction must be on the command before any statement runs, so every write
                // below commits or rolls back together.
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction=bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.AjouterParam("@cli", cliId);

                 bd.AjouterParam("@contc_libelle", DBNull.Value);
                 bd.AjouterParam("@pers_id", DBNull.Value);
                 bd.AjouterParam("@nom", DBNull.Value);//pers_nom
                 bd.AjouterParam("@prenom", DBNull.Value);//pers_prenom
                 bd.AjouterParam("@adr1", DBNull.Value);//pers_adr1
                 bd.AjouterParam("@adr2", DBNull.Value);//pers_adr2
                 bd.AjouterParam("@cpost", DBNull.Value);//pers_cpost
                 bd.AjouterParam("@ville", DBNull.Value);//pers_bdis
                 bd.AjouterParam("@tel", DBNull.Value);//pers_tel
                 bd.AjouterParam("@gsm", DBNull.Value);//pers_gsm
                 bd.AjouterParam("@fax", DBNull.Value);//pers_fax
                 bd.AjouterParam("@email", DBNull.Value);//pers_email
                 bd.AjouterParam("@pers_civ", DBNull.Value);//pers_civ
               
                foreach (UltraGridRow row in this.ultraGrid.Rows)
                {
                    if (row.Tag != null && row.Tag.ToString() == "M" || row.Cells["pers_id"].Text.Trim().Length==0)
                    {
                        bd.Cmd.Parameters["@contc_libelle"].Value = row.Cells["contc_libelle"].Text.Trim();
                        bd.Cmd.Parameters["@nom"].Value = row.Cells["pers_nom"].Text.Trim();
                        bd.Cmd.Parameters["@prenom"].Value = row.Cells["pers_prenom"].Text.Trim();
                        // A blank civility defaults to 1, the Monsieur entry that Raz adds.
                        if (row.Cells["pers_civ"].Text.Trim().Length == 0)
                        {
                            bd.Cmd.Parameters["@pers_civ"].Value = 1;
                        }
                        else
                        {
                            bd.Cmd.Parameters["@pers_civ"].Value = Convert.ToInt32(row.Cells["pers_civ"].Value);
                        }
                        bd.Cmd.Parameters["@adr1"].Value = row.Cells["pers_adr1"].Text.Trim();
                        bd.Cmd.Parameters["@adr2"].Value = row.Cells["pers_adr2"].Text.Trim();
                        bd.Cmd.Parameters["@tel"].Value = row.Cells["pers_tel"].Text.Trim();
                        bd.Cmd.Parameters["@gsm"].Value = row.Cells["pers_gsm"].Text.Trim();
                        bd.Cmd.Parameters["@fax"].Value = row.Cells["pers_fax"].Text.Trim();
                        // Postal codes are stored as integers: blank becomes 0, and non-numeric
                        // text such as "75A" aborts the whole save, rolling back rows already
                        // written in this loop and returning false.
                        if (row.Cells["pers_cpost"].Text.Trim().Length == 0)
                        {
                            bd.Cmd.Parameters["@cpost"].Value =0;
                        }
                        else
                        {
                              try
                            {
                                bd.Cmd.Parameters["@cpost"].Value = Convert.ToInt32(row.Cells["pers_cpost"].Text.Trim());
                               }
                              catch (Exception)
                              {
                                  MessageBox.Show("Vous devez entrer un nombre dans le champ code postal ! Enregistrement annulé");
                                  bd.Trans.Rollback();
                                  bd.Cmd.Connection.Close();
                                  return false;
                              }
                        }
                        // The VILLE column is the pers_bdis field, bound to @ville.
                        bd.Cmd.Parameters["@ville"].Value = (row.Cells["pers_bdis"].Text.Trim());
                        bd.Cmd.Parameters["@email"].Value = (row.Cells["pers_email"].Text.Trim());
                        if (row.Cells["pers_id"].Text.Trim().Length == 0)
                        {
                            int id = 0;
                            try
                            {
                                // New ids are allocated per agency in blocks of one million: with
                                // agence_id 2 the query looks above 2000000 and below 3000000, and
                                // a maximum of 2000005 gives 2000006.
                                bd.Cmd.CommandText = "select max(pers_id) from personne where pers_id>" + (Class_params.agence_id * 1000000).ToString() + "and pers_id<" + ((Class_params.agence_id + 1) * 1000000).ToString();
                                id = Convert.ToInt32(bd.Cmd.ExecuteScalar()) + 1;
                            }
                            catch (Exception)
                            {
                                // If the range holds no row, max returns DBNull and
                                // Convert.ToInt32 throws; that, or any other failure of the query,
                                // starts the id at the block's first value, e.g. 2000001 for
                                // agence_id 2.
                                id = (Class_params.agence_id * 1000000) + 1;
                                
                            }
                            bd.Cmd.Parameters["@pers_id"].Value = id;
                            // The person row is written first; the link row that follows carries
                            // the same @pers_id together with this client's @cli.
                            bd.Cmd.CommandText = "insert into personne (pers_id,pers_nom,pers_prenom,pers_civ, pers_adr1,pers_adr2,pers_tel,pers_gsm,pers_fax,pers_cpost,pers_bdis, pers_email ) "
                                +" values (@pers_id,@nom,@prenom,@pers_civ,@adr1,@adr2,@tel,@gsm,@fax,@cpost, @ville, @email ) ";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText = "insert into contact_client (contc_cli,contc_pers,contc_libelle) " +
                                " values (@cli,@pers_id,@contc_libelle) ";
                            bd.Cmd.ExecuteNonQuery();
                        }
                        else
                        {
                            bd.Cmd.Parameters["@pers_id"].Value = Convert.ToInt32(row.Cells["pers_id"].Text.Trim());
                            // Only the link for this client and this person is updated, while the
                            // person's own fields are updated by id alone.
                            bd.Cmd.CommandText = "update contact_client set "
                                       + "  contc_libelle=@contc_libelle "
                                       +" where contc_cli=@cli and contc_pers=@pers_id";
                            bd.Cmd.ExecuteNonQuery();
                            bd.Cmd.CommandText="update personne set pers_nom=@nom,pers_prenom=@prenom, "
                                +" pers_adr1=@adr1,pers_adr2=@adr2,pers_tel=@tel,pers_fax=@fax, "
                                +" pers_gsm=@gsm,pers_email=@email,pers_cpost=@cpost,pers_bdis=@ville,pers_civ=@pers_civ "
                                +" where pers_id=@pers_id ;" ;
                            bd.Cmd.ExecuteNonQuery();
                         }

                        
                    }




                }
                // The commit comes before Raz so that the reload reads the saved rows, including
                // the ids just assigned.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                Raz();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }
            catch(System.Data.Common.DbException ex)
            {
                // Database errors roll back everything written in this call; other exceptions are
                // only logged, and the finally block closes the connection on every path.
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Hands the double-clicked contact back to the caller. It needs an active row that is
        /// selected and saved, sets SelPers and SelFonction, then sets DialogResult to OK, which
        /// closes the form when it was opened with ShowDialog.
        /// </summary>
        void Selectionner()
        {
            try
            {
                if (ultraGrid.ActiveRow != null)
                {
                    if (ultraGrid.ActiveRow.Selected == false)
                    {
                        return;
                    }


                    // A row added by Nvo but not yet saved has no pers_id, so it cannot be
                    // returned.
                    if (ultraGrid.ActiveRow.Cells["pers_id"].Text.Trim().Length == 0)
                    {
                        MessageBox.Show("Vous devez d'abord enregistrer cette adresse afin de l'utiliser !");
                        return;
                    }
                    SelPers = Convert.ToInt32(ultraGrid.ActiveRow.Cells["pers_id"].Value);
                    SelFonction = ultraGrid.ActiveRow.Cells["contc_libelle"].Text.Trim();
                    DialogResult = DialogResult.OK;
                }
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Deletes the given grid rows from the database in one transaction before the grid removes
        /// them. It returns false on any error, so ultraGrid_BeforeRowsDeleted cancels the
        /// deletion. Rows without a pers_id were never saved and are skipped.
        /// </summary>
        public bool Supprimer(UltraGridRow[] Rows)
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                
                bd.AjouterParam("@pers_id", DBNull.Value);
                foreach (UltraGridRow row in Rows)
                {
                    if (row.Cells["pers_id"].Text.Trim().Length > 0)
                    {
                        bd.Cmd.Parameters["@pers_id"].Value = Convert.ToInt32(row.Cells["pers_id"].Text);
                        // Links are removed before the person; the filter uses contc_pers alone,
                        // so this person's links to every client are deleted.
                        bd.Cmd.CommandText = "delete from contact_client where contc_pers=@pers_id";
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = "delete from personne where pers_id=@pers_id";
                        bd.Cmd.ExecuteNonQuery();
                    }
                }
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Suppression effectuée avec succès!");
                return true;
            }
            catch (System.Data.Common.DbException ex)
            {
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// Prints the grid as displayed once the user confirms the print dialog; an empty grid
        /// prints nothing.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count == 0)
                {
                    return;
                }
                // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on each
                // side.
                int m = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top =
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left =
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right =
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = m;
                ultraGridPrintDocument1.DocumentName = this.Text;
                // The two leading newlines place the date and the company line below the centred
                // title.
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName; ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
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

        void Excel()
        {
            try
            {
                // Slashes cannot appear in a file name, so a title such as "CONTACTS CLIENT DE
                // A/B" becomes "CONTACTS CLIENT DE A_B.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_")+".xlsx";
                
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as plain values rather than formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these Ctrl shortcuts reach the form even while the grid
        /// has focus; they match the labels on the toolbar buttons.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control == true)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                    else if (e.KeyCode == Keys.N)
                    {
                        Nvo();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

     

        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

     

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        /// <summary>
        /// Loading waits for Load so that cliId, cliNom and the hide flag set by the constructor
        /// are already in place.
        /// </summary>
        private void FormContactClient_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Tags the edited row "M" so that Enregistrer writes it even though it already has a
        /// pers_id.
        /// </summary>
        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (e.Cell.Value != e.Cell.OriginalValue)
                {
                    e.Cell.Row.Tag = "M";
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Replaces the grid's built-in prompt with a yes/no question in French. The rows are
        /// removed only if the user agrees and Supprimer commits; otherwise e.Cancel keeps them in
        /// the grid, so the grid still matches the database.
        /// </summary>
        private void ultraGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.DisplayPromptMsg = false;
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir supprimer ce contact ?", "SUPRESSION", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    e.Cancel = true;
                }
                else if (Supprimer(e.Rows) == false)
                {
                    e.Cancel = true;
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Enter is sent on as Tab, so pressing it moves on to the next cell.
        /// </summary>
        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// A double-click on a row offers it to the caller through Selectionner.
        /// </summary>
        private void ultraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Selectionner();
        }

        
    }
}
