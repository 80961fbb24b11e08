/*
 * Shows the client_carbu_bleu table (ship owners, ships and their fuel) in a grid, in one of two
 * modes fixed by the constructor. In selection mode it lists only active clients, optionally
 * limited to SP or GO, hides the rows until the user types a search, and returns the confirmed row
 * through cli_sel and DialogResult.OK. In edit mode the grid is editable, a spreadsheet import can
 * create, reactivate or deactivate rows, and Enregistrer writes every row back in one transaction.
 * Loading runs Load → Raz → Charger, and the search box drives Filtrer through the shared
 * BindingSource. The column letters used by the import are written to an XML file before each
 * import.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Drawing.Printing;
using BraleZo.BD;
using System.Data.Common;

using System.Data.SqlClient;

using System.Data.OleDb;
using System.Xml;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class FormGrilleClientCarbuBleu : System.Windows.Forms.Form
    {
        /// <summary>
        /// Relative path, so the file is read and written in the process's current directory.
        /// CreateXml writes it and Charger_infos_config reads it back.
        /// </summary>
        private string file_conf = "import_carbu_bleu_conf.xml";
        private bool actifs = true;


        /// <summary>
        /// Back colour for rows whose ccb_actif is "N" when Charger loads the grid in edit mode.
        /// </summary>
        private Color coul_inactif = Color.DarkGray;
        /// <summary>
        /// Back colour for rows that ChargerFichier deactivates because their ship number was
        /// absent from the imported file.
        /// </summary>
        private Color coul_non_traite = Color.Red;
        /// <summary>
        /// Back colour for rows that ChargerFichier creates for ship numbers not yet in the grid.
        /// </summary>
        private Color coul_creat = Color.LightGreen;
        /// <summary>
        /// Back colour for rows that were inactive ("N") and appear again in the imported file.
        /// </summary>
        private Color coul_reactiv = Color.LightYellow;
        
        /// <summary>
        /// Shared by Charger, which sets its DataSource to the loaded table, and Filtrer, which
        /// replaces its Filter. The grid is bound to it rather than to the table so that filtering
        /// happens without reloading.
        /// </summary>
        BindingSource bindingsource = new BindingSource();


        public BraleZo.GestionCommerciale.clients.carbu_bleu.Class_client_carbu_bleu cli_sel;  // renseigné lors de l'appel depuis flistbarfioul si sélection sinon nul

        /// <summary>
        /// Read by Raz, Charger, Nvo and Enregistrer. When true, adding rows and saving are
        /// blocked.
        /// </summary>
        public bool selection; // param false si on ne fait que parcourir le formulaire true si selection

        /// <summary>
        /// Only the first letter counts, in any case. "S…" limits selection to SP and "G…" to GO.
        /// Any other value, including empty, shows both fuels.
        /// </summary>
        string type_carbu = "";
        public FormGrilleClientCarbuBleu(bool sel , string type_carbu)
        {
            InitializeComponent();
            // Called only after InitializeComponent, so every control it is given already exists.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            selection = sel;
            this.type_carbu = type_carbu;
        }
        /// <summary>
        /// Sets up the grid for the current mode and then loads the data, so it must run after the
        /// constructor has set selection. It is called from Load.
        /// </summary>
        private void Raz()
        {
            try
            {
               // Keeps the headers fixed while the grid scrolls.
               ultraGrid.DisplayLayout.UseFixedHeaders = true;

               
                if (selection) // si sélection
                {
                    // In selection mode the group box stays short and config_panel1 keeps its
                    // designer value of hidden, so the import settings cannot be reached.
                    import_ultraGroupBox5.Height = 80;
                    nvo_toolStripButton.Visible = enr_toolStripButton.Visible = false;

                    // RowSelect means a click selects the whole row, with no cell editing.
                    // Choosing a row then goes through a double click or Return, which call
                    // Selectionner.
                    ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;

                    Infragistics.Win.UltraWinGrid.UltraGridColumn dte = ultraGrid.DisplayLayout.Bands[0].Columns["ccb_date_entree"];
                    Infragistics.Win.UltraWinGrid.UltraGridColumn dts = ultraGrid.DisplayLayout.Bands[0].Columns["ccb_date_sortie"];

                    // The chained assignment sets Hidden to true on both ccb_actif and Traité and
                    // also stores true in b. The two date columns are then hidden with that same
                    // value.
                    bool b = ultraGrid.DisplayLayout.Bands[0].Columns["ccb_actif"].Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["Traité"].Hidden = true;
                    dte.Hidden = dts.Hidden =b ;
                    

                }
                else
                {
                    // Edit mode enlarges the box to show the import settings panel and the New and
                    // Save buttons, which the designer hides.
                    import_ultraGroupBox5.Height = 112;
                    config_panel1.Visible = true;
                    nvo_toolStripButton.Visible = enr_toolStripButton.Visible = true;

                    ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;


                    Infragistics.Win.UltraWinGrid.UltraGridColumn dte = ultraGrid.DisplayLayout.Bands[0].Columns["ccb_date_entree"];
                    Infragistics.Win.UltraWinGrid.UltraGridColumn dts = ultraGrid.DisplayLayout.Bands[0].Columns["ccb_date_sortie"];

                    // Here b is false, so ccb_actif and both date columns become visible. Traité
                    // stays hidden, as set in the designer, until an import reveals it.
                    bool b = ultraGrid.DisplayLayout.Bands[0].Columns["ccb_actif"].Hidden =   false ;
                    dte.Hidden = dts.Hidden = b;
                }
                
               Charger();
                
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Clears the grid's own data source and then rebinds the grid to a fresh DataTable through
        /// bindingsource. The SQL depends on selection and type_carbu, and both modes sort by owner
        /// and then by ship name.
        /// </summary>
        private void Charger()
        {
            try
            {
                ultraDataSource1.Rows.Clear();
                

                ClassBD bd = new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());

                if (selection) // si sélection
                {
                    // A NULL ccb_actif counts as active. Only rows explicitly set to 'N' are
                    // excluded.
                    bd.Cmd.CommandText = " select * from client_carbu_bleu where (ccb_actif is null or ccb_actif<>'N') order by ccb_nom_personne , ccb_nom_navire";

                    if (type_carbu.ToUpper().StartsWith("S"))
                    {
                        // These two branches override the query above, so the fuel filter adds to
                        // the active-only condition. For example, type_carbu "gazole" keeps active
                        // GO rows only.
                        bd.Cmd.CommandText = " select * from client_carbu_bleu where (ccb_actif is null or ccb_actif<>'N') and ccb_carburant='SP' order by ccb_nom_personne , ccb_nom_navire";
                    }
                    
                    else if (type_carbu.ToUpper().StartsWith("G"))
                    {
                        bd.Cmd.CommandText = " select * from client_carbu_bleu where (ccb_actif is null or ccb_actif<>'N') and ccb_carburant='GO' order by ccb_nom_personne , ccb_nom_navire";
                    }
                }
                else // sinon modif
                {
                    // Edit mode loads every row, including inactive ones, so that the import can
                    // reactivate them and a save can update them.
                    bd.Cmd.CommandText = " select * from client_carbu_bleu order by ccb_nom_personne , ccb_nom_navire";
                }

                
                
              
                
                

                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);


                bindingsource.DataSource = dt;

                ultraGrid.DataSource = bindingsource;
                
                if (selection)
                {
                    // "1=2" is never true, so the grid starts empty in selection mode. The first
                    // change in the search box replaces this filter through Filtrer.
                    bindingsource.Filter = "1=2";
                }
                else
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid.Rows)
                    {
                         
                        // Colours inactive rows grey. The check compares the cell text exactly, so
                        // a lowercase "n" is not coloured.
                        if (rw.Cells["ccb_actif"].Text == "N")
                            rw.Appearance.BackColor = coul_inactif;
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Prints the grid as it is currently shown, after the user confirms in the print dialog.
        /// Cancelling the dialog prints nothing.
        /// </summary>
        private void Imprimer()
        {
            try
            {

                ultraGridPrintDocument1.Grid = ultraGrid;
                // PageSettings margins are in hundredths of an inch, so 40 gives margins of 0.4
                // inch on all sides.
                int p = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = p;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = p;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = p;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = p;
                ultraGridPrintDocument1.DocumentName = this.Text;

                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading newlines push the right-hand date and the left-hand company line
                // below the centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Exports the grid to an .xlsx file chosen by the user, with a default name built from the
        /// form title. Cancelling the dialog does nothing.
        /// </summary>
        private void Excel()
        {
            try
            {


                SaveFileDialog sav = new SaveFileDialog();
                sav.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");
                if (sav.ShowDialog() == DialogResult.OK)
                {
                    // A new exporter is created on each call. This local one hides the designer's
                    // field of the same name, so that field is never used here.
                    Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();

                    // Formulas are turned off, so cells are written as values.
                    ultraGridExcelExporter1.ExportFormulas = false;

                    ultraGridExcelExporter1.Export(this.ultraGrid, sav.FileName);
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens a modal window that is given the grid. Its button is hidden by the designer.
        /// </summary>
        private void Colonnes()
        {
            try
            {
                STATS.Form_affichage_colonnes f = new STATS.Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Form_model_grille_dates_Load(object sender, EventArgs e)
        {
            Raz();
            
        }
         /// <summary>
         /// Turns a typed '.' into ',' so that "12.5" is entered as "12,5".
         /// </summary>
         private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.KeyChar = ',';
        }

        /// <summary>
        /// The form has KeyPreview on, so these shortcuts fire even while the grid or the search
        /// box has focus. Nvo and Enregistrer check selection themselves, so Ctrl+N and Ctrl+S do
        /// nothing in selection mode.
        /// </summary>
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    if (e.KeyCode == Keys.X) Excel();
                    if (e.KeyCode == Keys.N) Nvo();
                    if (e.KeyCode == Keys.S) Enregistrer();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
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
        /// The "Fichier" button is only reachable in edit mode, because its panel is shown only
        /// there.
        /// </summary>
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            ChargerFichier();



        }

        private void ColonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        /// <summary>
        /// Makes the selection highlight follow the active row when the search box's arrow keys
        /// move it. The empty catch ignores the case where no row is active.
        /// </summary>
        private void UltraGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                ultraGrid.ActiveRow.Selected = true;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fires on every keystroke, so the filter is rebuilt for each character typed.
        /// </summary>
        private void Recherche_ultraTextEditor_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Filtrer();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Lets the user keep typing in the search box while moving through the grid. Up and Down
        /// wrap around, and Return selects the active row.
        /// </summary>
        private void Recherche_ultraTextEditor_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                if (e.KeyCode == Keys.Down)
                {
                    // Setting SuppressKeyPress stops the editor from also handling the arrow key.
                    e.SuppressKeyPress = true;
                    // Wraps around. With 5 rows and the active index at 4, Down moves to row 0,
                    // and Up from row 0 moves to row 4. With no active row, the access throws and
                    // the empty catch ignores the key.
                    if (ultraGrid.ActiveRow.Index < ultraGrid.Rows.Count - 1)
                        ultraGrid.ActiveRow = ultraGrid.Rows[ultraGrid.ActiveRow.Index + 1];
                    else
                        ultraGrid.ActiveRow = ultraGrid.Rows[0];

                }
                else if (e.KeyCode == Keys.Up)
                {
                    e.SuppressKeyPress = true;
                    if (ultraGrid.ActiveRow.Index > 0)
                        ultraGrid.ActiveRow = ultraGrid.Rows[ultraGrid.ActiveRow.Index - 1];
                    else
                        ultraGrid.ActiveRow = ultraGrid.Rows[ultraGrid.Rows.Count - 1];

                }

                else if (e.KeyCode == Keys.Return)
                {
                    // Return does nothing on an empty list or when no row is active.
                    if (ultraGrid.Rows.Count > 0 && ultraGrid.ActiveRow != null)
                        Selectionner(ultraGrid.ActiveRow);
                }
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
        /// Shows the rows whose owner name or ship name contains the search text. The match is in
        /// the middle of the string because of the % wildcards on both sides.
        /// </summary>
        private void Filtrer()
        {
            try
            {
                // Single quotes are doubled because the text is placed inside a quoted filter
                // literal. For example, "O'Brien" becomes 'O''Brien'. An empty search gives like
                // '%%', which lifts the initial 1=2 filter.
                string texte = recherche_ultraTextEditor.Text.Trim().Replace("'", "''");

                bindingsource.Filter = "ccb_nom_personne like '%" + texte + "%'  or ccb_nom_navire like '%" + texte + "%'";

      
                
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Adds an empty row to the band in edit mode only. Nothing is written to the database
        /// until Enregistrer runs.
        /// </summary>
        private void Nvo()
        {           
            try
            {
                if (!selection)
                {
                    ultraGrid.DisplayLayout.Bands[0].AddNew();
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Writes every row in the grid to client_carbu_bleu inside one transaction. It returns
        /// true only after the commit, and returns false in selection mode, on an invalid fuel, or
        /// on any error.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(BraleZo.ComptaPaye.Class_var.Get_bd_type(), BraleZo.ComptaPaye.Class_var.Get_catalog(), BraleZo.ComptaPaye.Class_var.Get_serveur(), BraleZo.ComptaPaye.Class_var.Get_instance());
            try
            {
                if (selection)
                    return false;
                // UpdateData pushes any cell still being edited into the data source. Without it,
                // the last edit would be missing from the values read below.
                ultraGrid.UpdateData();
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, BraleZo.Utilisateur.Class_user._id);

                // The ship number is the key of the upsert. A row whose number already exists
                // updates that record, with every other column overwritten; any other row is
                // inserted. A ship number cannot be changed this way, because the number itself is
                // what is matched.
                bd.Cmd.CommandText = " if not exists (select ccb_numero_navire from client_carbu_bleu where ccb_numero_navire=@ccb_numero_navire)  insert into client_carbu_bleu (ccb_nom_personne,ccb_adresse,ccb_code_postale,ccb_localite,ccb_nom_navire,ccb_numero_navire,ccb_carburant,ccb_date_entree,ccb_date_sortie,ccb_actif) values ( @ccb_nom_personne,@ccb_adresse,@ccb_code_postale,@ccb_localite,@ccb_nom_navire,@ccb_numero_navire,@ccb_carburant,@ccb_date_entree,@ccb_date_sortie,@ccb_actif)  else update client_carbu_bleu set    ccb_nom_personne=@ccb_nom_personne,ccb_adresse=@ccb_adresse,ccb_code_postale=@ccb_code_postale,ccb_localite=@ccb_localite, ccb_nom_navire=@ccb_nom_navire,ccb_carburant=@ccb_carburant,ccb_date_entree=@ccb_date_entree,ccb_date_sortie=@ccb_date_sortie,ccb_actif=@ccb_actif   where ccb_numero_navire=@ccb_numero_navire ";

                // The parameters are rebuilt from each row's cells before that row's statement
                // runs. Text fields are trimmed, while the numeric, fuel, date and active columns
                // are passed as raw cell values.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw in ultraGrid.Rows)
                {

                    bd.AjouterParam( "@ccb_nom_personne", rw.Cells["ccb_nom_personne"].Text.Trim());
                    bd.AjouterParam( "@ccb_adresse", rw.Cells["ccb_adresse"].Text.Trim());
                    bd.AjouterParam( "@ccb_code_postale", rw.Cells["ccb_code_postale"].Value);
                    bd.AjouterParam( "@ccb_localite", rw.Cells["ccb_localite"].Text.Trim());
                    bd.AjouterParam( "@ccb_nom_navire", rw.Cells["ccb_nom_navire"].Text.Trim());
                    bd.AjouterParam( "@ccb_numero_navire", rw.Cells["ccb_numero_navire"].Value);
                    // The fuel must be exactly "SP" or "GO". A single bad row rolls back the whole
                    // transaction, including the rows already executed, so nothing is saved, and
                    // the message names the offending owner and ship.
                    if (rw.Cells["ccb_carburant"].Text != "SP" && rw.Cells["ccb_carburant"].Text != "GO")
                    {
                        bd.Trans.Rollback();
                        bd.Cmd.Connection.Close();
                        MessageBox.Show("Le carburant spécifié doit absolument etre SP ou GO ! Armeteur : " + rw.Cells["ccb_nom_personne"].Text.Trim() + " navire : " + rw.Cells["ccb_nom_navire"].Text);
                        return false;
                    }
                    bd.AjouterParam( "@ccb_carburant", rw.Cells["ccb_carburant"].Value);
                    bd.AjouterParam( "@ccb_date_entree", rw.Cells["ccb_date_entree"].Value);
                    bd.AjouterParam( "@ccb_date_sortie", rw.Cells["ccb_date_sortie"].Value);
                    bd.AjouterParam( "@ccb_actif", rw.Cells["ccb_actif"].Value);
                    
                    bd.Cmd.ExecuteNonQuery();
                }
                // The commit happens once, after every row has succeeded, so a save is all or
                // nothing.
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");


                return true;
            }
            catch (DbException e)
            {
                // Trans is null if the failure happened before BeginTransaction, for example when
                // the connection could not open.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(e.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }

            finally
            {
                // Runs on every path, including the early returns, so the connection is always
                // closed at the end.
                bd.Cmd.Connection.Close();
            }
        }
        private void UltraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            Selectionner(e.Row);
        }

        /// <summary>
        /// Asks for confirmation and then copies the row into a new cli_sel. Setting DialogResult
        /// to OK then closes the form when it was opened as a dialog. Answering No leaves cli_sel
        /// unchanged.
        /// </summary>
        private void Selectionner(Infragistics.Win.UltraWinGrid.UltraGridRow rw)
        {
            try
            {
                if (MessageBox.Show("Êtes vous sûr(e) de vouloir sélectionner : \nL' armateur : " + rw.Cells["ccb_nom_personne"].Text + "\nLe navire : " + rw.Cells["ccb_nom_navire"].Text + " n° " + rw.Cells["ccb_numero_navire"].Text, "Confirmation", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    cli_sel = new clients.carbu_bleu.Class_client_carbu_bleu();

                    cli_sel.Ccb_nom_personne = rw.Cells["ccb_nom_personne"].Text;

                    cli_sel.Ccb_adresse = rw.Cells["ccb_adresse"].Text;
                    // A row with no postcode is selected with postcode 0.
                    cli_sel.Ccb_code_postale = rw.Cells["ccb_code_postale"].Value is DBNull ? 0 : Convert.ToInt32(rw.Cells["ccb_code_postale"].Value);
                    cli_sel.Ccb_localite = rw.Cells["ccb_localite"].Text;

                    cli_sel.Ccb_nom_navire = rw.Cells["ccb_nom_navire"].Text;
                    // Unlike the postcode, the ship number has no DBNull guard. If the value
                    // cannot be converted, the exception is logged and nothing is selected.
                    cli_sel.Ccb_numero_navire = Convert.ToInt32(rw.Cells["ccb_numero_navire"].Value);

                    cli_sel.Ccb_carburant = rw.Cells["ccb_carburant"].Text;
                    // The active flag is upper-cased, so "o" is returned as "O".
                    cli_sel.Ccb_actif = rw.Cells["ccb_actif"].Text.ToUpper();
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }


        /// <summary>
        /// Saves the seven column letters of the import panel as XML, each under its own element
        /// below configuration. These are the same element names that Charger_infos_config looks
        /// for. It returns false and logs the error if the file cannot be written.
        /// </summary>
        private bool CreateXml()
        {
            XmlTextWriter xml_writer = null;
            try
            {
                xml_writer = new XmlTextWriter(file_conf, null);
                xml_writer.Formatting = Formatting.Indented;
                xml_writer.Indentation = 6; // je veux xml lisible par l'utilisateur

                xml_writer.Namespaces = false; // pour ne pas mettre < xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance" >  dans la premiere balise
                xml_writer.WriteStartDocument();

                xml_writer.WriteComment("Fichier de configuration de l'application import clients carbu bleu csv.");

                xml_writer.WriteStartElement("configuration");


                // The empty prefix and namespace arguments give plain element names with no
                // namespace.
                xml_writer.WriteStartElement("", "armateur", "");
                xml_writer.WriteString(this.armateur_ultraTextEditor1.Text);
                xml_writer.WriteEndElement();//armateur

                xml_writer.WriteStartElement("", "nom_navire", "");
                xml_writer.WriteString(this.navire_nom_ultraTextEditor1.Text);
                xml_writer.WriteEndElement();//nom_navire

                xml_writer.WriteStartElement("", "num_navire", "");
                xml_writer.WriteString(this.navire_numero_ultraTextEditor2.Text);
                xml_writer.WriteEndElement();//num_navire

                xml_writer.WriteStartElement("", "carbu", "");
                xml_writer.WriteString(this.carbu_ultraTextEditor1.Text);
                xml_writer.WriteEndElement();//carbu

                xml_writer.WriteStartElement("", "adresse", "");
                xml_writer.WriteString(this.adresse_ultraTextEditor1.Text);
                xml_writer.WriteEndElement();//adresse

                xml_writer.WriteStartElement("", "cpost", "");
                xml_writer.WriteString(this.cpost_ultraTextEditor1.Text);
                xml_writer.WriteEndElement();//cpost

                xml_writer.WriteStartElement("", "localite", "");
                xml_writer.WriteString(this.localite_ultraTextEditor1.Text);
                xml_writer.WriteEndElement();//localite
                

                xml_writer.WriteEndElement();//configuration


                xml_writer.Flush();
                // Closing here and again in finally is harmless, because a second Close on the
                // writer has no further effect.
                xml_writer.Close();
                return true;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                if (xml_writer != null)
                    xml_writer.Close();
            }
        }
        /// <summary>
        /// Fills the column letter editors from the XML file. If the file is missing, the designer
        /// defaults A, D, C, E, F, G and H are kept, and an element that is not found leaves its
        /// editor as it was.
        /// </summary>
        private void Charger_infos_config()
        {
            XmlTextReader xml_reader = null;
            try
            {
                if (!File.Exists(file_conf))
                    return;
                xml_reader = new XmlTextReader(file_conf);
                // With no resolver, external resources referenced by the file are not fetched
                // while it is read.
                xml_reader.XmlResolver = null;
                while (xml_reader.Read())
                {
                    if (xml_reader.NodeType == XmlNodeType.Element)
                    {
                        if (xml_reader.LocalName.Equals("armateur"))
                            armateur_ultraTextEditor1.Text = xml_reader.ReadString();
                        if (xml_reader.LocalName.Equals("nom_navire"))
                            navire_nom_ultraTextEditor1.Text = xml_reader.ReadString();
                        if (xml_reader.LocalName.Equals("num_navire"))
                            navire_numero_ultraTextEditor2.Text = xml_reader.ReadString();
                        if (xml_reader.LocalName.Equals("carbu"))
                            carbu_ultraTextEditor1.Text = xml_reader.ReadString();
                        if (xml_reader.LocalName.Equals("adresse"))
                            adresse_ultraTextEditor1.Text = xml_reader.ReadString();
                        if (xml_reader.LocalName.Equals("cpost"))
                            cpost_ultraTextEditor1.Text = xml_reader.ReadString();
                        if (xml_reader.LocalName.Equals("localite"))
                            localite_ultraTextEditor1.Text = xml_reader.ReadString();
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
            finally
            {
                if (xml_reader != null)
                    xml_reader.Close();
            }
        }

        /// <summary>
        /// Imports a spreadsheet chosen by the user into the grid only; the database is changed
        /// only by a later Enregistrer. Rows are matched on ship number. Matches are updated and
        /// marked active, unknown numbers become new rows, and active grid rows missing from the
        /// file are deactivated with today as their exit date.
        /// </summary>
        private void ChargerFichier()
        {
            // Holds the current file row as "ligne N" so the error log shows where a failure
            // happened. For example, an error on the third row is logged with "ligne 3".
            string c = "";
            try
            {
                OpenFileDialog ofd = new OpenFileDialog();
                // The current letters are saved before the file dialog opens, so they persist even
                // if the user then cancels.
                CreateXml();
                string nomfic = "";
                int ind_ligne = 0;
                {
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        nomfic = ofd.FileName;
                        System.Data.DataTable dt = null;

                        // Files ending in .ods, in any case, go through the ODS reader. Every
                        // other extension goes to the Excel/CSV reader.
                        if (nomfic.ToLower().EndsWith(".ods"))
                        {
                            dt = BraleZo.Variables.ODSManager.LireFichierOds(nomfic);
                        }
                        else
                        {
                            dt = BraleZo.Variables.ClassOutils.TransformerExcelouCSVenDatatable(nomfic);
                        }


                        if (dt == null)
                        {
                            MessageBox.Show("Erreur dans la récupération du tableau ! ");
                            return;
                        }

                        // Each editor holds a single letter (MaxLength 1), which is turned into
                        // the column position used to index each DataRow below.
                        int ind_armateur = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(armateur_ultraTextEditor1.Text);
                        int ind_num_navire = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(navire_numero_ultraTextEditor2.Text);
                        int ind_nom_navire = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(navire_nom_ultraTextEditor1.Text);
                        int ind_carbu = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(carbu_ultraTextEditor1.Text);
                        int ind_adresse = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(adresse_ultraTextEditor1.Text);
                        int ind_cpost = BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(cpost_ultraTextEditor1.Text);
                        int ind_localite= BraleZo.Variables.ClassOutils.LettreEnIndexColonne0(localite_ultraTextEditor1.Text);


                        int cpt_new = 0;
                        int cpt_inactif_en_plus = 0;
                        int cpt_reactiv = 0;

                        Infragistics.Win.UltraWinGrid.UltraGridRow rw = null;
                        foreach (DataRow row in dt.Rows)
                        {
                            ind_ligne++;
                            if (ind_ligne > 0) // ( on laisse 0 car entete ind_lignes commence à 1 ) 
                            {
                                c = "ligne " + ind_ligne.ToString();

                                bool trouve = false;
                                // Linear search over the grid rows by integer ship number. If a
                                // file cell cannot be converted to an integer, the exception ends
                                // the import, leaving earlier rows already changed in the grid,
                                // and the row number in c is logged.
                                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw2 in ultraGrid.Rows)
                                    if (Convert.ToInt32(rw2.Cells["ccb_numero_navire"].Value) == Convert.ToInt32(row[ind_num_navire]))
                                    {
                                        trouve = true;
                                        rw = rw2;
                                        break;
                                    }
                                if (!trouve)
                                {
                                    cpt_new++;
                                    // A new row gets today as its entry date. An existing row
                                    // keeps its stored entry date.
                                    rw = ultraGrid.DisplayLayout.Bands[0].AddNew();
                                    rw.Appearance.BackColor = coul_creat;
                                    rw.Cells["ccb_date_entree"].Value = DateTime.Today;
                                    rw.Cells["ccb_numero_navire"].Value = Convert.ToInt32(row[ind_num_navire]);

                                }

                                // Traité is set to "O" only for rows seen in the file. The loop
                                // after this pass uses an empty Traité to find the rows to
                                // deactivate.
                                rw.Cells["Traité"].Value = "O"; // pour detecter ceux  sinactiver car non concernés par le nouveau fichier

                                // The check is made before ccb_actif is overwritten with "O" just
                                // below, so only rows that were inactive are counted as
                                // reactivated.
                                if(rw.Cells["ccb_actif"].Text=="N")
                                { 
                                    rw.Appearance.BackColor = coul_reactiv;
                                    cpt_reactiv++;
                                }
                                rw.Cells["ccb_actif"].Value = "O";
                                // Every row present in the file becomes active with no exit date,
                                // whether it is new, already active or reactivated.
                                rw.Cells["ccb_date_sortie"].Value = DBNull.Value;

                                rw.Cells["ccb_nom_personne"].Value = row[ind_armateur].ToString().Trim();
                                rw.Cells["ccb_adresse"].Value = row[ind_adresse].ToString().Trim();
                                rw.Cells["ccb_code_postale"].Value = row[ind_cpost];
                                rw.Cells["ccb_localite"].Value = row[ind_localite];
                                rw.Cells["ccb_nom_navire"].Value = row[ind_nom_navire];
                                // Any fuel text starting with G, in any case, becomes GO, and
                                // everything else, including empty, becomes SP. For example,
                                // "gazole" gives GO and "essence" gives SP. This keeps imported
                                // rows valid for the SP/GO check in Enregistrer.
                                if (row[ind_carbu].ToString().ToUpper().StartsWith("G"))
                                    rw.Cells["ccb_carburant"].Value = "GO";
                                else
                                    rw.Cells["ccb_carburant"].Value = "SP";
                            }
                        }
                        {// désactiver tous ceux qui sont dans la grille mais pas dans le fichier
                            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow rw2 in ultraGrid.Rows)
                            {
                                // Rows already inactive are skipped, so they keep their old exit
                                // date and are not counted again.
                                if (rw2.Cells["Traité"].Text.Trim().Length == 0 && rw2.Cells["ccb_actif"].Text != "N")
                                { cpt_inactif_en_plus++;
                                    rw2.Appearance.BackColor = coul_non_traite;
                                    rw2.Cells["ccb_actif"].Value = "N";
                                    rw2.Cells["ccb_date_sortie"].Value = DateTime.Today;
                                }
                            }
                        }

                        // Traité is revealed so the user can see which rows the file matched
                        // before choosing to save.
                        ultraGrid.DisplayLayout.Bands[0].Columns["Traité"].Hidden=false;
                        // The three counters report rows created, rows deactivated and rows
                        // reactivated. Rows that were already active and only updated are not
                        // counted.
                        MessageBox.Show("Chargement terminé :\n" + cpt_new + " nouveaux clients créés  \n" + cpt_inactif_en_plus + " clients désactivés  \n" + cpt_reactiv + " clients réactivés");
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(c + "\n" + ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }

        }

       
    }
}
