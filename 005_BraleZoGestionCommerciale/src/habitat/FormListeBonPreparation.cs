/*
 * Lists preparation vouchers from the database in a grid, showing either validated or
 * non-validated ones depending on the flag given to the constructor. On load and on refresh,
 * Charger clears the grid and runs one SQL query joining order, client, voucher state, habitat
 * details, delivery person and salesperson. It copies each result row into the grid's data source,
 * picking the delivery or billing address and a salesperson, then colors rows by state.
 * Double-clicking a selected row opens that voucher; toolbar buttons and Ctrl+P or Ctrl+X print
 * the grid, export it, or open related lists. Each action catches its own exceptions and logs them
 * through ClassErreur.Erreur with the company name and version.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BraleZo.BD;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.Printing;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinDataSource;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.GestionCommerciale.STATS;
using Infragistics.Win.UltraWinGrid.ExcelExport;


namespace BraleZo.GestionCommerciale.habitat
{
    public partial class FormListeBonPreparation : Form
    {
        #region attibuts
        /// <summary>
        /// Chooses validated (true) or non-validated (false) vouchers; it drives the title, the
        /// query filter, the sort direction and whether DATE VALID is shown.
        /// </summary>
        bool valid;
        /// <summary>
        /// Background given to Reliquat cells that hold any non-blank text.
        /// </summary>
        Color coul_reliquat = Color.Orange;
        #endregion

        public FormListeBonPreparation( bool valid)
        {
            // Stored before InitializeComponent so the flag is set before the Load handler calls
            // Charger.
            this.valid = valid;   
            InitializeComponent();
            Class_var.Appliquer_couleur((Form)this);
            string s = "LISTE DES BONS DE PREPARATION ";
            if (valid) s += "VALIDES";
            else s += "NON VALIDES"; 

            // The same title goes to the window and to the group box header, and the print header
            // and Excel file name are later built from this window text.
            this.Text = ultraGroupBox5.Text = s; 
        }

        #region methodes
        private void Raz()
        { 
            try
            {
                // Charger already catches and logs its own errors, so this outer catch is reached
                // only by failures outside that block.
                Charger();

            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version); }
        }
               
        private void Selectionner() {

            try
            {
                // A row can be active without being selected, so both are required before the
                // voucher form opens.
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                {
                    // Convert.ToInt32 throws on a DBNull ID or order number; the catch below logs
                    // it and no form opens.
                    FormBonPreparation f = new FormBonPreparation(Convert.ToInt32(ultraGrid.ActiveRow.Cells["BON COMMANDE"].Value),Convert.ToInt32(ultraGrid.ActiveRow.Cells["ID"].Value));
                    // The voucher form joins the same MDI container only when this list is itself
                    // an MDI child.
                    if (this.MdiParent != null) f.MdiParent = this.MdiParent;
                    f.Show();
                    f.Activate();
                }
            }
            catch (Exception ex) { ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version); }
        }

        private void Charger()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                while (ultraGrid.Rows.Count > 0) ultraGrid.Rows[0].Delete(false);

                // The correlated subquery sums ebc_ht+ebc_tva over the order's lines to give mttc,
                // while left joins keep vouchers that have no state, habitat details, delivery
                // person or salesperson, with those columns then coming back as DBNull.
                bd.Cmd.CommandText = " select bp_bon_commande,bp_id,bp_date,ebp_libelle as etat,ebp_couleur "
                + "  ,p1.pers_nom+' '+p1.pers_prenom as Client "
                + "  ,p1.pers_adr1 as adr1 , "
                + "p1.pers_adr2 as adr2,p1.pers_cpost as cpost, p1.pers_BDIS as bdis "
                + "  ,icbc_date_livr as date_liv "
                + "  ,icbc_date_pose as date_pose "
                +"  ,icbc_date_valid_cotes "
                + "  ,p3.pers_adr1 as adr13 ,p3.pers_adr2 as adr23,p3.pers_cpost as cpost3, p3.pers_BDIS as bdis3 "
                +" "
                + "  ,p3.pers_nom+' '+p3.pers_prenom as client_livr "
                + " "
                + "  , vend_libelle as commercial1 , cci_commercial_origine as commercial2 "
                + "  , cci_bc_origine "
                + " "
                +"  ,(select sum(ebc_ht+ebc_tva) from elem_bon_commande where ebc_bc=bp_bon_commande" + ") " + " as mttc "
                + "  , bp_reliquat"
                + " "
                + " from bon_preparation "
                + "  join bon_commande on bc_id=bp_bon_commande "
                + "  join client_credit on cc_id=bc_cli "
                + "  join personne as p1 on p1.pers_id=cc_pers "
                + "  left join etat_bon_preparation on ebp_id=bp_etat "
                + "  left join info_compl_bon_commande_habitat on icbc_bon=bc_id "
                + "  left join personne as p3 on p3.pers_id=icbc_adr_livr "
                + "  left join commercial on icbc_commercial=cm_id "
                + "  left join vendeur on cm_vendeur=vend_id "
                + "  left join client_client_info on cci_bc=bc_id ";

                if (!valid)
                {
                    // Non-validated vouchers have no validation date, so that column is hidden and
                    // the list is sorted by delivery date, soonest first.
                    ultraGrid.DisplayLayout.Bands[0].Columns["DATE VALID"].Hidden = true;
                    bd.Cmd.CommandText+= " where bp_date_valid is null " ;
                    bd.Cmd.CommandText += " order by icbc_date_livr ";
                }
                else
                {
                    bd.Cmd.CommandText += " where bp_date_valid is not null ";
                    // Validated vouchers are listed latest delivery date first.
                    bd.Cmd.CommandText += " order by icbc_date_livr desc";

                    bd.AjouterParam("@date", DateTime.Today.AddDays(-4));
                }

                DataTable dt = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);
                // Data is written into ultraDataSource1 rather than the grid; the grid shows the
                // new rows through its DataSource binding, with column names mapped from the query
                // aliases.
                foreach (DataRow row in dt.Rows) {
                    UltraDataRow newRow = ultraDataSource1.Rows.Add();
                    newRow["BON COMMANDE"] = row["bp_bon_commande"];
                    newRow["BC ORIGINE"] = row["cci_bc_origine"];
                    newRow["ID"] = row["bp_id"];
                    newRow["CLIENT_FAC"] = row["Client"];
                    newRow["CLIENT_LIVR"] = row["client_livr"];
                    newRow["ETAT"] = row["etat"];
                    newRow["DATE"] = row["bp_date"];
                    newRow["MTTC"] = row["mttc"];
                    newRow["DATE LIVR"] = row["date_liv"];                    
                    newRow["DATE POSE"] = row["date_pose"];
                    
                    // DBNull.ToString() gives an empty string, so when the left join finds no
                    // delivery person, or that person's first address line is blank, the billing
                    // client's address, postcode and city are used instead.
                    if (row["adr13"].ToString().Trim().Length>0)
                    {
                        newRow["ADRESSE"] = row["adr13"] + " " + row["adr23"];
                        newRow["CPOST"] = row["cpost3"];
                        newRow["VILLE"] = row["bdis3"];
                    }
                    else
                    {
                        newRow["ADRESSE"] = row["adr1"] + " " + row["adr2"];
                        newRow["CPOST"] = row["cpost"];
                        newRow["VILLE"] = row["bdis"];
                    }
                    newRow["COULEUR"] = row["ebp_couleur"];
                    newRow["Reliquat"] = row["bp_reliquat"];
                    // The origin salesperson from client_client_info takes priority; for example,
                    // a blank commercial2 with a vendor label in commercial1 shows the trimmed
                    // vendor label.
                    if (row["commercial2"].ToString().Trim().Length > 0)  newRow["COMMERCIAL"] = row["commercial2"].ToString().Trim();
                    else newRow["COMMERCIAL"] = row["commercial1"].ToString().Trim();
                    newRow["DATE VALID PC"] = row["icbc_date_valid_cotes"];
                    
                    

                }
                
                // Colors are applied in a second pass over the grid rows once all data rows exist.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    // The stored int goes through Color.FromArgb(int), whose high byte is alpha,
                    // so the value must carry the full ARGB color.
                    if ( row.Cells["COULEUR"].Value != DBNull.Value && row.Cells["COULEUR"].Value!=null) row.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(row.Cells["COULEUR"].Value));
                    // Any non-blank Reliquat text marks the cell orange, whatever its value.
                    if (row.Cells["Reliquat"].Text.Trim().Length > 0) row.Cells["Reliquat"].Appearance.BackColor = this.coul_reliquat;  
                }
                

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version);
            }
        }



        /// <returns>s'il y a eu une modification</returns>
        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // The transaction is opened on the connection and attached to the command so that
                // ChargerUtilCour runs inside it.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                bd.Trans.Commit();
                bd.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;

            }
            catch (System.Data.Common.DbException ex)
            {
                // On a database error the transaction is rolled back only if BeginTransaction got
                // as far as creating it.
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version);
                return false;
            }
            catch (Exception ex)
            {
                // Other exceptions are logged and return false without a rollback; the finally
                // block still closes the connection.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }


        
        private void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = this.ultraGrid;
                // Margins are in hundredths of an inch, so 40 gives 0.4 inch on every side.
                int i = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = i;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = i;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = i;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = i;
                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading newlines push the date and company lines below the centered
                // title line.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only if the user confirms the print dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();

                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version);
            }
        }
        
               
        private void Excel()
        {
            try
            {
                // Slashes are replaced because they are path separators, so the title "LISTE DES
                // BONS DE PREPARATION VALIDES" becomes "LISTE DES BONS DE PREPARATION
                // VALIDES.xlsx".
                saveFileDialog1.FileName = Text.Replace("/","_")+".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Cell values are exported instead of any calc manager formulas.
                    ultraGridExcelExporter1.ExportFormulas = false; 
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }

            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version);
            }
        }
        
                
        /// <summary>
        /// affiche le formulaire de choix des colonnes affichées
        /// </summary>
        
        private void Colonnes()
        {
            try
            {
                Form_affichage_colonnes f = new Form_affichage_colonnes(ultraGrid);

                f.ShowDialog();
          
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version);
            }
        }
        
        private void Filtrer()
        {
            try
            {
                System.Windows.Forms.MessageBox.Show("filtrer a faire");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version);
            }
        }
        
        
        private void VoirBonsValides() {
            try
            {
                // Each click opens a new validated-voucher list, placed in the same MDI container
                // when there is one.
                FormListeBonPreparation f = new FormListeBonPreparation(true);
                if (this.MdiParent != null)
                    f.MdiParent = this.MdiParent;
                f.Show();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version);
            }
        }

        private void ListingArticlesManuels()
        {
            try
            {
                FormListingAjoutsManuelBonPréparations f = new FormListingAjoutsManuelBonPréparations();
                // The listing is shown only if the new form is not already disposed after its
                // constructor runs.
                if (!f.IsDisposed)
                {
                    if (this.MdiParent != null)
                        f.MdiParent = this.MdiParent;
                    f.Show();
                }
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version);
            }
        }        
        
        #endregion

        #region evenenements
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so these shortcuts reach the form even while a grid cell or
                // text box has focus.
                if (e.Control)
                {
                    if (e.KeyCode==Keys.P) Imprimer();
                    else if (e.KeyCode == Keys.X) Excel();
                    
                }
                
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version);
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
        
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter is turned into Tab so focus moves on to the next control.
                if (e.KeyCode == Keys.Enter)
                { SendKeys.Send("{TAB}"); }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_version.numero_version);
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }
                
        private void FormListeBonPreparation_Load(object sender, EventArgs e)
        {
            // The first load goes through Raz, which calls Charger.
            Raz();
        }

        /// <summary>
        /// Runs on every keystroke in the client box, as does the order number box below.
        /// </summary>
        private void Cli_textBox1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void Bc_textBox1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }
        #endregion

        private void UltraGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            Selectionner();
        }

        private void Bon_valid_toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // VoirBonsValides logs its own errors, so this outer catch only guards the call
                // itself.
                VoirBonsValides();
            }
            catch (Exception)
            {
            }
        }

        private void Rafraichir_toolStripButton1_Click(object sender, EventArgs e)
        {
            // Refresh calls Charger directly, clearing and reloading the grid without going
            // through Raz.
            Charger();
        }

        private void List_art_manuels_toolStripButton1_Click(object sender, EventArgs e)
        {
            ListingArticlesManuels();
        }
    }
}
