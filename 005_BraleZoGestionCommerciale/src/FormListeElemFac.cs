/*
 * Shows invoice line items within a date range whose designation contains the typed article text,
 * and offers printing, Excel export and a column chooser for the grid. Loading the form only
 * resets the period, so the grid stays empty until the OK button runs Charger, which clears the
 * grid's data source and fills it again from one SQL query. Ctrl+P and Ctrl+X reach the form
 * through KeyPreview and call the same methods as the toolbar buttons. Most handlers pass
 * exceptions to ClassErreur.Erreur along with the current company name and Program.maj.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale
{
   public partial class FormListeElemFac : Form
    {
        public FormListeElemFac()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this as Form);
        }
        void Raz()
        {
            try
            { deb_ultraDateTimeEditor2.DateTime = Convert.ToDateTime("01/01/" + (DateTime.Today.Year - 1));
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                // Puts focus on the start date so the user can type the period straight away.
                this.ActiveControl = deb_ultraDateTimeEditor2;
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Charger()
        {
            try
            {
                // Clearing first means pressing OK again replaces the rows instead of adding to
                // them.
                ultraDataSource1.Rows.Clear();

                BraleZo.BD.ClassBD bd = new BraleZo.BD.ClassBD(BraleZo.GestionCommerciale.Class_var.Get_bd_type(), BraleZo.GestionCommerciale.Class_var.Get_catalog(), BraleZo.GestionCommerciale.Class_var.Get_serveur(), BraleZo.GestionCommerciale.Class_var.Get_instance());
                bd.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end bound is the day after the chosen end date and is compared with <. This
                // keeps every time on the last day: an end date of 10/04 gives fcp_date < 11/04
                // 00:00.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                // Wildcards on both sides turn the text into a contains-match. An empty box gives
                // "%%", which matches every non-null designation.
                bd.AjouterParam("@article", "%" + article_textBox1.Text.Trim() + "%");
                // Invoice headers are joined to their lines, clients and persons, newest invoice
                // first. TTC is not selected; it is computed for each row below.
                bd.Cmd.CommandText = "select fcp_id as Id, fcp_date as Date , fcp_type as Type , fcp_num_fac as Facture  ,pers_nom+' '+pers_prenom as Client,efcp_designation as Designation ,efcp_ht as HT, efcp_tva as Tva   from fac_cli_period join elem_fac_cli_period on fcp_id=efcp_id   join client_fac_periodique on  fcp_cli=cfp_id  join personne  on cfp_pers=pers_id  where fcp_date>=@deb and fcp_date<@fin and  efcp_designation like @article order by fcp_date desc ";
                System.Data.DataTable dt = new System.Data.DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt);

                foreach (System.Data.DataRow dr in dt.Rows)
                {
                    Infragistics.Win.UltraWinDataSource.UltraDataRow row = ultraDataSource1.Rows.Add();

                    row["Id"] = dr["Id"];
                    row["Date"] = dr["Date"];
                    row["Type"] = dr["Type"];
                    row["Facture"] = dr["Facture"];
                    row["Client"] = dr["Client"];
                    row["Designation"] = dr["Designation"];
                    row["HT"] = dr["HT"];
                    row["Tva"] = dr["Tva"];
                    // TTC is HT plus Tva, for example 100 + 20 = 120. If either column is DBNull,
                    // Convert throws, the loop stops in the catch, and rows already added stay in
                    // the grid.
                    row["TTC"] = Convert.ToDecimal(dr["HT"]) + Convert.ToDecimal(dr["Tva"]);

                 
                }



            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

       

        void Imprimer()
        {
            try
            {
                // The grid is bound on every call, so the printout matches the grid's current
                // filtering, sorting and columns.
                ultraGridPrintDocument1.Grid = ultraGrid;

                // Page margins are in hundredths of an inch, so 40 is 0.4 inch on each side.
                int marg = 40;


                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marg;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marg;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marg;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marg;

                ultraGridPrintDocument1.DocumentName = this.Text;

                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;

                // The two leading newlines place the left and right header text below the centred
                // title.
                ultraGridPrintDocument1.Header.TextRight = "\n\n" + "édité le " + DateTime.Today.ToShortDateString();

                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + BraleZo.ComptaPaye.Class_societe._nom_courant + " ( " + BraleZo.ComptaPaye.Class_societe._raison_sociale + " )";


                printDialog1.Document = ultraGridPrintDocument1;

                // Nothing prints if the user cancels the dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {

                     ultraGridPrintDocument1.Print();
                }



            }
          
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Excel()
        {
            try
            {
                SaveFileDialog dlgSelectOutLocation = new SaveFileDialog();

                // The suggested file name comes from the form caption.
                dlgSelectOutLocation.FileName = BraleZo.ComptaPaye.Class_var.NormaliserNomFichier(this.Text + ".xlsx");


                if (dlgSelectOutLocation.ShowDialog() == DialogResult.OK)
                {

                    // A new exporter is created for each export. With ExportFormulas off, the file
                    // gets cell values and not formulas.
                    Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, dlgSelectOutLocation.FileName);

                }
             
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Colonnes()
        {
            try
            {
                // The column dialog receives the grid itself and is shown modally.
                BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes F = new BraleZo.GestionCommerciale.STATS.Form_affichage_colonnes(this.ultraGrid);
                F.ShowDialog();
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
       
      

        #region Fonctions Evenements


        private void Form_model_grille_dates_Load(object sender, EventArgs e)
        {
            Raz();
      
        }

        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A typed dot becomes a comma, the decimal separator in French number formats.
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

     

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Only Ctrl+P and Ctrl+X do anything; other Ctrl combinations are ignored.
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
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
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
                // Enter is turned into Tab, so it moves focus along the tab order, from the start
                // date to the end date. Both date editors share this handler.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                BraleZo.RecupErreur.ClassErreur.Erreur(ex.ToString(), BraleZo.ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            { ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll(); }
            catch (Exception) { }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            // This is the only place the shown code loads data.
            Charger();
        }

        private void ColonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

   

  
        #endregion
    }
}
