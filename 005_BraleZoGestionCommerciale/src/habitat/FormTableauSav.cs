/*
 * Lists after-sales installation records (the sav_pose table) in an editable grid; the constructor
 * flag decides whether this form shows records whose state is 2 or every other record. Raz fills
 * the state dropdown from liste_etat_pose, locks editing and hides columns when
 * Class_habitat.habitat_center is false, then calls Charger, which queries the database and copies
 * each result row into ultraDataSource1. Changing a state in its dropdown, or a date by
 * double-click, tags the grid row with "M", and Enregistrer later writes only tagged rows inside
 * one transaction. Toolbar buttons and Ctrl shortcuts call the same print, Excel, new-record, save
 * and sheet-printing methods.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.caisse.outils;
using BraleZo.Norme;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormTableauSav : Form
    {
        /// <summary>
        /// State labels, indexed by the number stored in sp_etat_dossier: 0 is blank, 1 is PARTIEL,
        /// 2 is TERMINE. Charger turns a stored number into a label by indexing this array, and
        /// Enregistrer turns a label back into a number by searching it, so the order of the
        /// entries must match the stored values.
        /// </summary>
        public static string[] liste_etat_pose ={ "",
                "PARTIEL",
                "TERMINE" };
        /// <summary>
        /// Named state numbers; num_vide, num_en_cours and num_termine match indexes 0, 1 and 2 of
        /// liste_etat_pose.
        /// </summary>
        public const int num_vide = 0;
        public const int num_en_cours = 1;
        public const int num_termine = 2;
        public const int num_sav = 3;

        /// <summary>
        /// Picks the query filter in Charger: true shows records with sp_etat_dossier = '2', false
        /// shows every other record, including those with a null state.
        /// </summary>
        private bool valid;

        bool modif_date;
        /// <summary>
        /// The title ends in "VALIDEES" or "NON VALIDEES" depending on valid. Imprimer uses this
        /// title as the print header, and Excel uses it as the default file name.
        /// </summary>
        public FormTableauSav( bool valid)
        {
            InitializeComponent();

            Utilisateur.Class_var.Appliquer_couleur(this);
            this.valid = valid;
            string lib = "SUIVI DES SAVs " ;
            if (valid)
                lib += "VALIDEES" ;
            else
                lib += "NON VALIDEES" ;

            Text = lib;



        }
        /// <summary>
        /// Rebuilds the form's data. The dropdown rows are rebuilt before the grid is loaded, so
        /// that each ETAT cell can find its label.
        /// </summary>
        void Raz()
        {
            try
            {
                // Clearing first keeps repeated refreshes from adding the states twice; after the
                // loop the dropdown holds ids 0, 1 and 2.
                this.ultraDataSource2.Rows.Clear();
                for (int i = 0; i < liste_etat_pose.Length; i++)
                {
                    var row = this.ultraDataSource2.Rows.Add();

                    row["id"] =  i;
                    row["ETAT"] = liste_etat_pose[i];

                }
                // When habitat_center is false the form is read-only: the save button is hidden
                // and the DATE POSE and ETAT cells cannot be edited.
                if(!Class_habitat.habitat_center)
                {
                    enr_toolStripButton1.Visible = false;
                    ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                    ultraGrid.DisplayLayout.Bands[0].Columns["DATE POSE"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    ultraGrid.DisplayLayout.Bands[0].Columns["ETAT"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

                    var bc_origine = ultraGrid.DisplayLayout.Bands[0].Columns["BC ORIGINE"];
                    var posA = ultraGrid.DisplayLayout.Bands[0].Columns["POSEUR 1"];
                    var posB = ultraGrid.DisplayLayout.Bands[0].Columns["POSEUR 2"];
                    // A chained assignment that sets POSEUR 3 and POSEUR 2 to hidden. The next
                    // line copies that true value to BC ORIGINE and POSEUR 1, so all four columns
                    // end up hidden.
                    posB.Hidden = posB.Hidden = ultraGrid.DisplayLayout.Bands[0].Columns["POSEUR 3"].Hidden = true;
                    bc_origine.Hidden = posA.Hidden = posB.Hidden; 

                    
                }
                // Called only after the column settings above, so the grid is filled with its
                // layout already in place.
                this.Charger();

            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString() );
            }
        }

      
        /// <summary>
        /// Loads one grid row for each sav_pose record that matches the valid filter. The
        /// DataAdapter opens and closes the connection itself, because the code never opens it. On
        /// any error the message is logged and the grid keeps only the rows added so far.
        /// </summary>
        void Charger()
        {
            var var_contexte = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                                 Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Emptied first, so Raz can be called repeatedly without duplicating rows.
                this.ultraDataSource1.Rows.Clear();
               
                // The client (p1) comes from an inner join on client_credit and personne, so a
                // record with no matching client is left out. The order, delivery person (p3),
                // salesperson, installers and origin information come from left joins, so they may
                // be null.
                var_contexte.Cmd.CommandText = " select sp_id " +
	                ", bc_id" +
                    ",bc_poste" +
	                ",sp_etat_dossier " +
                 " ,sp_bon_commande_ancien" +
	                ",sp_facture " +
                  ", sp_date_pose_initiale " +
  " ,p1.pers_nom+' '+p1.pers_prenom as Client" +
  " ,p1.pers_adr1 as adr1" +
  " ,p1.pers_adr2 as adr2" +
  " ,p1.pers_cpost as cpost" +
  " ,p1.pers_BDIS as bdis" +
  " ,sp_date as date_pose" +
  " ,sp_date_pose_initiale as date_pose_initiale" +

  " , p3.pers_adr1   as adr13 " +
  " , p3.pers_adr2 as adr23 " +
  " , p3.pers_cpost as cpost3 " +
  " ,  p3.pers_BDIS as bdis3 " +
  " ,p3.pers_nom+' '+p3.pers_prenom as client_livr " +
  " , vend_libelle as commercial1 " +
    " , cci_commercial_origine as commercial2 " +
  " ,cci_bc_origine " +
  " , pos1.p_libelle as poseur_1 " +
  " , pos2.p_libelle as poseur_2 " +
  " , pos3.p_libelle as poseur_3 " +
  " from sav_pose join client_credit on cc_id=sp_client " +
  " join personne as p1 on p1.pers_id=cc_pers " +
  " left join bon_commande on sp_bon_commande=bc_id " +
  " left join info_compl_bon_commande_habitat on icbc_bon=bc_id " +
  " left join personne as p3 on p3.pers_id=sp_client_livre " +
  " left join vendeur on sp_vendeur=vend_id " +
  " left join poseur as pos1 on pos1.p_id=sp_poseur_1 " +
  " left join poseur as pos2 on pos2.p_id=sp_poseur_2 " +
   " left join poseur as pos3 on pos3.p_id=sp_poseur_3 " +
   " left join  client_client_info on cci_bc=sp_bon_commande " ;
  
                             
                // The state is compared as text with '2', the index of TERMINE. Rows are sorted by
                // installation date, then by creation date.
                if (!valid)
                {
                    var_contexte.Cmd.CommandText += " where sp_etat_dossier is null or sp_etat_dossier <> '2'  order by sp_date,sp_date_creation " ;
                }
                else
                {
                    var_contexte.Cmd.CommandText += " where sp_etat_dossier = '2'  order by sp_date,sp_date_creation " ;
                }
                var dt = new System.Data.DataTable();
                var_contexte.DataAdapter.SelectCommand = var_contexte.Cmd;
                var_contexte.DataAdapter.Fill(dt);
                foreach (DataRow row in dt.Rows)
                {
                    var dc_row = this.ultraDataSource1.Rows.Add();
                    dc_row["sp_id"] = row["sp_id"];
                    // An empty bc_id means the left join found no order. The number in
                    // sp_bon_commande_ancien is shown instead.
                    if (row["bc_id"].ToString().Trim().Length > 0)
                    {
                        dc_row["BON COMMANDE"] = row["bc_id"];
                    }
                    else
                    {
                        dc_row["BON COMMANDE"] = row["sp_bon_commande_ancien"];
                    }
                    dc_row["Agence"] = row["bc_poste"];
                    dc_row["CLIENT"] = row["Client"];
                    dc_row["FACTURE"] = row["sp_facture"];
                    dc_row["DATE POSE"] = row["date_pose"];
                    dc_row["DATE POSE INITIALE"] = row["sp_date_pose_initiale"];
                    // The delivery person's address is used when its first line is not empty;
                    // otherwise the address of the client (p1) is used. For example, an empty
                    // adr13 with adr1 "1 RUE X" and adr2 "BAT B" gives ADRESSE "1 RUE X BAT B".
                    if(row["adr13"].ToString().Trim().Length>0)
                    {
                        dc_row["ADRESSE"] = row["adr13"] + " " + row["adr23"];
                        dc_row["CPOST"] = row["cpost3"];
                        dc_row["VILLE"] = row["bdis3"];
                    }
                    else
                    {
                        dc_row["ADRESSE"] = row["adr1"] + " " + row["adr2"];
                        dc_row["CPOST"] = row["cpost"];
                        dc_row["VILLE"] = row["bdis"];
                    }
                    // If commercial1 is "A" and commercial2 is "B", the cell shows "A/B". An empty
                    // commercial2 leaves just "A".
                    dc_row["COMMERCIAL"] = row["commercial1"].ToString().Trim();
                    if(row["commercial2"].ToString().Trim().Length >0)
                    {
                        dc_row["COMMERCIAL"] = row["commercial1"].ToString().Trim() + "/" + row["commercial2"].ToString().Trim();
                    }

                    dc_row["CLIENT_LIVR"] = row["client_livr"];
                    // Filled only when habitat_center is true, the same case in which Raz keeps
                    // the BC ORIGINE column visible.
                    if (Class_habitat.habitat_center)
                    {
                        dc_row["BC ORIGINE"] = row["cci_bc_origine"];
                    }
                    // An empty state leaves ETAT unset. Otherwise the stored number is used as an
                    // index into the labels, so "2" becomes "TERMINE".
                    if (row["sp_etat_dossier"].ToString().Trim().Length > 0)
                    {
                        var indexEtat = Convert.ToInt32(row["sp_etat_dossier"]);
                        dc_row["ETAT"] = liste_etat_pose[indexEtat];
                    }
                    
                    dc_row["POSEUR 1"] = row["poseur_1"];
                    dc_row["POSEUR 2"] = row["poseur_2"];
                    dc_row["POSEUR 3"] = row["poseur_3"];

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString() );
            }
        }


        /// <summary>
        /// Prints the grid as it is shown on screen, through the print dialog. Nothing prints
        /// unless the user confirms with OK.
        /// </summary>
        void Imprimer()
        {
            try
            {
                this.ultraGridPrintDocument1.Grid = this.ultraGrid;
                // Page margins are in hundredths of an inch, so 40 gives about 0.4 inch on every
                // side.
                int marge = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                this.ultraGridPrintDocument1.DocumentName = this.Text;
                this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;

                // The two leading line breaks move the date and the company text down, below the
                // centred title line.
                this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                this.printDialog1.Document = this.ultraGridPrintDocument1;
                if (this.printDialog1.ShowDialog() == DialogResult.OK)
                {
                    this.ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString() );
            }
        }
        /// <summary>
        /// Exports the grid as it is shown on screen to an .xlsx file chosen by the user. The
        /// dialog's proposed name is built from the form title.
        /// </summary>
        void Excel()
        {
            try
            {

                // A "/" in the title would be read as a folder separator in the path, so each one
                // is replaced by "_".
                this.saveFileDialog1.FileName = this.Text.Replace("/","_")+ ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values, not as formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString() );
            }
        }

        void Filtrer()
        {
            try
            {
                MessageBox.Show("filtrer a faire");
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Opens a second instance of this form with valid = true. It joins this form's MDI parent
        /// if there is one, so it appears in the same main window.
        /// </summary>
        void VoirSAVValides()
        {
            try
            {
                FormTableauSav form = new FormTableauSav( true);
                if (this.MdiParent != null)
                {
                    form.MdiParent = this.MdiParent;
                }
                form.Show();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Writes every row tagged "M" to sav_pose and returns true on success. It returns false
        /// when habitat_center is false or when an error occurs. All updates share one transaction,
        /// so a database error rolls back every row saved so far.
        /// </summary>
        public bool Enregistrer()
        {
            var var_contexte = new BraleZo.BD.ClassBD(Class_var.Get_bd_type(),
                Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if(!Class_habitat.habitat_center)
                {
                    return false;
                }
                // Commits the cell currently being edited to the grid, so that its text is current
                // before the rows are read.
                ultraGrid.UpdateData();
                var_contexte.Cmd.Connection.Open();
                var_contexte.Trans = var_contexte.Cmd.Connection.BeginTransaction();
                var_contexte.Cmd.Transaction = var_contexte.Trans;

                // Called with the open transaction in place and before any update, so it runs
                // inside the same transaction.
                ClassBD.ChargerUtilCour(var_contexte, Class_user._id);

                foreach(var row in ultraGrid.Rows)
                {
                    int id = Convert.ToInt32( row.Cells["sp_id"].Value);
                    // Added for every row, so @sp_id is available to each of the statements that
                    // follow for that row.
                    var_contexte.AjouterParam("@sp_id", id);
                    // Only rows tagged "M" are written. The tag is set by
                    // ultraGrid_AfterCellUpdate when a state changes, and by ModificationDate when
                    // a date changes.
                    if (row.Tag != null && row.Tag.ToString().Trim().ToUpper() == "M")
                    {
                        var_contexte.Cmd.CommandText = " update sav_pose set sp_etat_dossier=@etat where sp_id=@sp_id";
                        var indexEtat = 0 ;
                        // The displayed text is mapped back to its index. Text matching no entry
                        // leaves indexEtat at 0, which stores the blank state.
                        for(int i=0;i< liste_etat_pose.Length;i++)
                        {
                            if (row.Cells["ETAT"].Text.Trim() == liste_etat_pose[i])
                                indexEtat = i;
                        }
                        // The index, not the label, is stored. For example, "PARTIEL" is saved as
                        // 1.
                        var_contexte.AjouterParam("@etat", indexEtat);
                        var_contexte.Cmd.ExecuteNonQuery();

                        // The date is written only when its cell was tagged by ModificationDate.
                        // An emptied cell stores NULL in sp_date.
                        if(row.Cells["DATE POSE"].Tag != null && row.Cells["DATE POSE"].Tag == "M")
                        {
                            var_contexte.Cmd.CommandText = " update sav_pose set sp_date=@sp_date where sp_id=@sp_id";
                            var_contexte.AjouterParam("@sp_date", (row.Cells["DATE POSE"].Value == null || row.Cells["DATE POSE"].Value == DBNull.Value) ? (object)DBNull.Value : Convert.ToDateTime( row.Cells["DATE POSE"].Value) );
                            var_contexte.Cmd.ExecuteNonQuery();
                        }
                        // When a record becomes TERMINE (2), icbc_cloture is set to null for the
                        // order whose number is shown in BON COMMANDE.
                        if(indexEtat == num_termine)
                        {
                         
                            var_contexte.Cmd.CommandText = " update info_compl_bon_commande_habitat set icbc_cloture=null where icbc_bon=@icbc_bon ";
                            var_contexte.AjouterParam("@icbc_bon", Convert.ToInt32(row.Cells["BON COMMANDE"].Text));
                            var_contexte.Cmd.ExecuteNonQuery();
                        }
                    }
                }
                // The commit is reached only after every tagged row has been processed; the
                // success message follows it.
                var_contexte.Trans.Commit();
                var_contexte.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
              

                    return true;
            }

            catch (DbException err_dbB)
            {
                // Trans is checked before rollback because the exception may be raised before the
                // transaction exists, for example while the connection is being opened.
                if (var_contexte.Trans != null)
                    var_contexte.Trans.Rollback();
                var_contexte.Cmd.Connection.Close();
                ClassErreur.Erreur(err_dbB.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString() );
                return false;
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString() );
                return false;
            }
            finally
            {

                // Runs on every exit path, including the early return: it resets ClassVente's
                // agency and post numbers from the current agency and parameters, and closes the
                // connection.
                ClassVente.numAgence = Class_agence.ag_id;
                ClassVente.numPoste = Class_parametres._num_poste;
                var_contexte.Cmd.Connection.Close();
            }
        }
        /// <summary>
        /// The creation dialog is modal. The grid is reloaded through Raz only when the dialog
        /// returns OK, so a cancel leaves the list unchanged.
        /// </summary>
        void NvoSAV()
        {
            try
            {
              
                FormCreationPoseSAV form = new FormCreationPoseSAV();
                if (form.ShowDialog() == DialogResult.OK)
                    Raz();
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Works as a toggle on a DATE POSE cell. A filled cell is cleared to DBNull; an empty cell
        /// opens a date picker. In both cases the cell and its row are tagged "M", so Enregistrer
        /// writes the change.
        /// </summary>
        void ModificationDate(UltraGridCell cell)
        {
            try
            {
                modif_date = true;
                if (cell.Text.Trim().Length > 0)
                {

                    cell.Value = DBNull.Value;
                    cell.Tag = "M";
                    cell.Row.Tag = "M";

                }
                else
                {
                    // In this branch the cell is empty, so the check below does not pass and the
                    // picker opens on today's date.
                    DateTime date = DateTime.Today;
                    if (cell.Text.Trim().Length > 0)
                    {
                        date = Convert.ToDateTime(cell.Value).Date;
                    }
                    using (Form_choix_date form = new Form_choix_date(date, false))
                    {

                        if (form.ShowDialog() == DialogResult.OK)
                        {
                            // Only the date part is kept, so the time is stored as midnight.
                            cell.Value = form._date.Date;
                            cell.Tag = "M";
                            cell.Row.Tag = "M";
                        }
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Opens one sheet for each selected row, keyed by its sp_id. The grid allows a single row
        /// selection, so this opens at most one sheet, and nothing opens when no row is selected.
        /// </summary>
        void ImprimerFicheSAV()
        {
            try
            {
                foreach (var l in ultraGrid.Rows)
                {
                    if (l.Selected)
                    {
                        FormEditFicheSAV form = new FormEditFicheSAV(Convert.ToInt32(l.Cells["sp_id"].Value));
                        form.Show();
                    }
                }

            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        //************************
        private void FormTableauSav_Load(object sender, EventArgs e)
        {
            Raz();

        }

        private void Rafraichir_toolStripButton1_Click(object sender, EventArgs e)
        {
            Raz();
        }



        /// <summary>
        /// KeyPreview is on, so these Ctrl shortcuts reach the form even when a grid cell has
        /// focus. Ctrl+S calls Enregistrer directly, which returns false when habitat_center is
        /// false, even though the save button is hidden in that case.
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
                        NvoSAV();
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        this.Enregistrer();
                    }
                    else if (e.KeyCode == Keys.F)
                    {
                        this.ImprimerFicheSAV();
                    }

                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString() );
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
        /// Turns the Enter key into a Tab, which moves focus to the next control.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Selects the editor's whole text when it gains focus, so typing replaces it. Any failure
        /// is ignored.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                (sender as UltraDateTimeEditor).SelectAll();

            }
            catch (Exception)
            {

            }
        }

        private void Enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Only ETAT edits tag the row here. DATE POSE changes are tagged in ModificationDate,
        /// which also tags the cell itself.
        /// </summary>
        private void ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {
                if(e.Cell.Column.Key =="ETAT")
                {
                    e.Cell.Row.Tag = "M";
                }
            }

            catch (Exception)
            {


            }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            NvoSAV();
        }

        /// <summary>
        /// Date editing by double-click is allowed only when habitat_center is true, and only on
        /// the DATE POSE column.
        /// </summary>
        private void UltraGrid_DoubleClickCell_1(object sender, Infragistics.Win.UltraWinGrid.DoubleClickCellEventArgs e)
        {
            try
            {
                if(Class_habitat.habitat_center)
                {
                    if(e.Cell.Column.Key == "DATE POSE")
                    {
                        ModificationDate(e.Cell);
                    }
                }
            }
            catch (Exception er)
            {
                ClassErreur.Erreur(er.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void Impr_sav_toolStripButton1_Click(object sender, EventArgs e)
        {
            this.ImprimerFicheSAV();
        }

        /// <summary>
        /// This button opens the list of finished records, that is, the valid = true view.
        /// </summary>
        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            VoirSAVValides();
        }
    }
}
