/*
 * Lets the user pick a date range, loads the matching database rows into the grid's data source,
 * and prints the grid or exports it to a spreadsheet. On load, Raz puts today in both date
 * editors; the OK button then calls Charger, which queries with that range. The toolbar buttons
 * and the Ctrl+P and Ctrl+X shortcuts lead to Imprimer and Excel. Both date editors share one
 * Enter handler and one KeyDown handler. Errors are passed to ClassErreur.Erreur with the current
 * company name and Program.maj.
 */
using System;
using System.Data;
using System.Windows.Forms;

using BraleZo;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using BraleZo.BD;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Microsoft.Win32;


namespace BraleZo.ComptaPaye
{
    public partial class Form_model_grille_dates : System.Windows.Forms.Form
    {

        #region Constructeur

        public Form_model_grille_dates()
        {
            InitializeComponent();

            // Runs after InitializeComponent so that the controls it colours already exist.
            Class_var.Appliquer_couleur(this);

          
        }

        #endregion

        
        private void Raz()
        {
            try
            {
                // Fixed headers let the user pin columns so they stay visible while scrolling
                // sideways.
                this.ultraGrid.DisplayLayout.UseFixedHeaders = true;
                                
                // The chained assignment gives both editors today's date, so the default range is
                // a single day.
                deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;  
 
                this.ActiveControl = deb_ultraDateTimeEditor2;
                              
            }
            catch (Exception Ex) { ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        private void Charger()
        {
            try
            {
                // Clearing first means that pressing OK again replaces the grid rows instead of
                // adding to them.
                this.ultraDataSource1.Rows.Clear();
                ClassBD BD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                BD.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is the day after the chosen end date, taken at midnight; an end
                // time of 10:30 becomes midnight of the next day, so a comparison with < @fin
                // still covers the whole last day.
                BD.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                BD.Cmd.CommandText = "";

                DataTable dt = new DataTable();
                BD.DataAdapter.SelectCommand = BD.Cmd;
                BD.DataAdapter.Fill(dt);
                // Each fetched row adds one row to the grid's data source.
                foreach (DataRow dr in dt.Rows)
                {
                    this.ultraDataSource1.Rows.Add()[""] = dr[""];
                }
            }
            catch (Exception Ex) { ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        private void Imprimer()
        {
            try
            {

                ultraGridPrintDocument1.Grid = this.ultraGrid ;

                // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                // every side.
                int mt = 40;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mt;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mt;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mt;
                this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mt;  
               
                ultraGridPrintDocument1.DocumentName = this.Text;

                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;

                // The two leading line breaks push the left and right header texts below the
                // centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
              
                printDialog1.Document = this.ultraGridPrintDocument1;

                // Nothing prints if the user cancels the dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }

            }
            catch (Exception Ex) { ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        private void Excel()
        {
            try
            {
                SaveFileDialog Sav = new SaveFileDialog();
                // The form title becomes the suggested file name after NormaliserNomFichier
                // processes it.
                Sav.FileName = Class_var.NormaliserNomFichier(this.Text + ".xlsx");
               
                if (Sav.ShowDialog() == DialogResult.OK)
                {
                    UltraGridExcelExporter exporter = new UltraGridExcelExporter();
                    // Exports cell values instead of calculated-column formulas.
                    exporter.ExportFormulas = false;
                    exporter.Export(this.ultraGrid, Sav.FileName);
                } 
            }
             catch (Exception Ex) { ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
        }

        private void Colonnes()
        { 
           
        }
        #region  Evenement


        private void Form_model_grille_dates_Load(object sender, EventArgs e)
        {
            Raz();
        }
        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.') e.KeyChar = ',';
        }
       
        /// <summary>
        /// The designer turns on KeyPreview, so these shortcuts work whichever control has focus;
        /// other Ctrl combinations are ignored.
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
                    else if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }

            }
            catch (Exception Ex) { ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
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
                if (e.KeyCode == Keys.Return)
                {
                    // Return acts like Tab, moving focus from the start editor to the end editor
                    // in tab order.
                    SendKeys.Send("{TAB}");
                }
            }
                catch (Exception Ex) { ClassErreur.Erreur(Ex.ToString(), Class_societe._nom_courant + " " + Program.maj.ToString()); }
            }

        /// <summary>
        /// Shared by both date editors, so the sender is cast to find which one received focus; any
        /// exception is ignored here.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception) { }

        }
       
        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void ColonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }
        #endregion

     




    }
}
