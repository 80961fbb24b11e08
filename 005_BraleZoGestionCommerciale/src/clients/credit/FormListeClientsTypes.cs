/*
 * Shows credit clients in a grid bound to the clientType table and lets the user change each
 * client's type and sub-type through two hidden drop-down lists, which read type_client and
 * sous_type_client from the same dataset. Load fills all three tables through Raz.
 * ultraGrid_AfterCellUpdate tags a row "M" when its type or sub-type cell changes. Enregistrer
 * then writes only the tagged rows to client_credit and sous_type_client_client in one
 * transaction. The toolbar and the Ctrl shortcuts also print the grid or export it to Excel.
 */
using BraleZo.GestionCommerciale.datasets;
using BraleZo.Utilisateur;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Windows.Forms;
using s = BraleZo.RecupErreur.ClassErreur;
using bd = BraleZo.BD.ClassBD;
using soc = BraleZo.ComptaPaye.Class_societe;
namespace BraleZo.GestionCommerciale.clients.credit
{
    public partial class FormListeClientsTypes : Form
    {
        public FormListeClientsTypes()
        {
            InitializeComponent();
     
            // Called after InitializeComponent so that the controls it works on already exist.
            Class_var.Appliquer_couleur(this);
        }

        #region Methodes
        /// <summary>
        /// Reloads the type list (used by ultraDropDown1), the client grid rows and the sub-type
        /// list (used by ultraDropDown2). The adapters have ClearBeforeFill set, so each fill
        /// replaces the table rather than appending to it. A failure is logged, and any tables
        /// filled before it stay loaded.
        /// </summary>
        private void Raz()
        {
            try
            {
                type_clientTableAdapter.Fill_fiche_client(dataSet_clients.type_client);
                clientTypeTableAdapter.Fill(dataSet_clients.clientType);
                sous_type_clientTableAdapter.FillBynull(dataSet_clients.sous_type_client);
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), soc._nom_courant + " " + Program.maj.ToString());
            }
           
        }
        private void Type()
        {
            try
            {
                // The using block disposes the dialog after it closes; the type list is refilled
                // only once ShowDialog returns.
                using (Form_type_client form_type = new Form_type_client())
                {
                    form_type.ShowDialog();
                    // Only type_client is refreshed, so new or renamed types appear in the Type
                    // drop-down, while the grid rows keep their current values.
                    type_clientTableAdapter.Fill_fiche_client(dataSet_clients.type_client);
                }
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), soc._nom_courant + " " + Program.maj.ToString());
            }
          
        }
        /// <summary>
        /// Refills only the sub-type list behind ultraDropDown2.
        /// </summary>
        private void SousType()
        {
            try
            {
                sous_type_clientTableAdapter.FillBynull(dataSet_clients.sous_type_client);
            }
            catch (Exception e)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(e.ToString(), soc._nom_courant + " " + Program.maj.ToString());
            }

        }
        /// <summary>
        /// Returns true after a commit and false after any logged error. Each row whose Tag is "M"
        /// gets two statements: its cc_type is updated in client_credit, then its
        /// sous_type_client_client link is either upserted or deleted.
        /// </summary>
        public bool Enregistrer()
        {
          
            BraleZo.BD.ClassBD cls = new bd(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());

            try
            {
                // Commits the cell still being edited, so its new value is read below and not
                // lost.
                this.ultraGrid.UpdateData();
               
                cls.Cmd.Connection.Open();
                // The transaction is attached to the shared command, so every statement below
                // commits or rolls back together.
                cls.Trans = cls.Cmd.Connection.BeginTransaction();
                cls.Cmd.Transaction = cls.Trans;

                bd.ChargerUtilCour(cls, BraleZo.Utilisateur.Class_user._id);

                // The parameters are added once as DBNull and then reassigned for each row, so a
                // single command object serves the whole loop.
                cls.AjouterParam("@cc_id", DBNull.Value);
                cls.AjouterParam("@type", DBNull.Value );
                cls.AjouterParam("@sous_type", DBNull.Value);

                foreach (UltraGridRow row in this.ultraGrid.Rows)
                {
                 
                    // Rows that ultraGrid_AfterCellUpdate has not tagged send no SQL at all.
                    if (row.Tag != null && row.Tag == "M")
                    {
                      
                        cls.Cmd.Parameters["@cc_id"].Value = row.Cells["cc_id"].Value;
                        cls.Cmd.Parameters["@type"].Value = row.Cells["cc_type"].Value;
                        cls.Cmd.Parameters["@sous_type"].Value = row.Cells["stcc_st"].Value;
                        cls.Cmd.CommandText = "update client_credit set cc_type=@type where cc_id=@cc_id";
                        cls.Cmd.ExecuteNonQuery();
                       
                        // The decision uses the displayed sub-type text rather than the value. For
                        // example, a row with cc_id 12 and a blank sub-type cell runs the delete
                        // below for stcc_cli=12.
                        if (row.Cells["stcc_st"].Text.Trim().Length > 0)
                        {
                            // The existence check and the write run as one batch inside the
                            // transaction, so a client holds at most one link row through this
                            // path.
                            cls.Cmd.CommandText = "if exists (select stcc_cli from sous_type_client_client where  stcc_cli=@cc_id) update sous_type_client_client set stcc_st=@sous_type where stcc_cli=@cc_id " +
                                              " else "  +
                                              " insert into sous_type_client_client (stcc_cli,stcc_st) values (@cc_id,@sous_type) ";
                            cls.Cmd.ExecuteNonQuery();
                           
                        }
                        else
                        {
                            cls.Cmd.CommandText = " delete from  sous_type_client_client  where stcc_cli=@cc_id ";
                            cls.Cmd.ExecuteNonQuery();
                        }

                    }

                }

                cls.Trans.Commit();
                cls.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;
            }

            catch (System.Data.Common.DbException ex)
            {
                // Rolls back every row written so far, so a database error leaves client_credit
                // and the links as they were before.
                if (cls.Trans != null) cls.Trans.Rollback();
                cls.Cmd.Connection.Close();
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                // Errors that are not database errors are logged and return false without an
                // explicit rollback; the finally block still closes the connection.
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
                return false;
            }
            finally
            {
                cls.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Does nothing when the grid has no rows. Margins of 40 in PrintDocument units, which are
        /// hundredths of an inch, give about 0.4 inch on each side.
        /// </summary>
        private void Imprimer()
        {         
            try
            {
                if (this.ultraGrid.Rows.Count != 0)
                {
                    int mrg = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mrg;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mrg;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mrg;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mrg;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    // The title sits in the centre of the header; the two leading line breaks push
                    // the date on the right and the company name on the left two lines below it.
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = ultraGridPrintDocument1;
                    // The grid prints only after the dialog returns OK; cancelling leaves nothing
                    // to undo.
                    if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception e)
            {
                s.Erreur(e.ToString(), soc._nom_courant + " " + Program.maj.ToString());
            }
        }
        private void Excel()
        {
            try
            {
                // Slashes are not allowed in file names, so they become underscores. The current
                // title therefore proposes "LISTE DES CLIENTS PAR TYPE.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Cells are exported as values, not as formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception e)
            {
                s.Erreur(e.ToString(), soc._nom_courant + " " + Program.maj.ToString());
            }

        }
#endregion

        #region Evenements
        //----------------------
        // evenement general
        //--------------------------------------------
        private void Form_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {    
            try
            {
                // KeyPreview is set on the form, so these shortcuts fire even while the grid has
                // focus. Ctrl+P prints, Ctrl+X exports and Ctrl+S saves; Ctrl+N does nothing. The
                // result of Enregistrer is not used here.
                if (e.Control)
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
                    }
                    else if (e.KeyCode == Keys.S)
                    {
                        Enregistrer();
                    }
                }

            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        //----------------------
        // evenement du toolstripButton
        //--------------------------------------------
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Turns Enter into Tab, so pressing Enter moves focus to the next control.
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                if (e.KeyCode == Keys.Return)
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
               BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Selects the whole date so that typing replaces it. A sender that is not an
        /// UltraDateTimeEditor makes the cast throw, and the error is logged.
        /// </summary>
        private void deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                (( Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();


            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void FormListeClientsTypes_Load(object sender, EventArgs e)
        {
           
            // Fills all three tables before the form is first shown.
            Raz();
        }

        private void ultraGrid_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
         
        }

        /// <summary>
        /// Same path as Ctrl+S.
        /// </summary>
        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
             
            Enregistrer();


        }
        #endregion

        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {

                // Only the two drop-down columns mark a row, and only the tagged rows are saved.
                // The marking happens only when Value != OriginalValue holds.
                if (e.Cell.Column.Key == "cc_type" || e.Cell.Column.Key == "stcc_st")
                {
                    if (e.Cell.Value != e.Cell.OriginalValue)
                    {
                        //modification
                        e.Cell.Row.Tag = "M";
                    }
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        private void typetoolStripButton1_Click(object sender, EventArgs e)
        {
            // Opens the type editor and then refreshes the type list.
            Type();
        }

        private void soustypetoolStripButton1_Click(object sender, EventArgs e)
        {
            // Refreshes the sub-type list only; it does not open an editor.
            SousType();

        }
    }
}
