/*
 * Lists non-fuel sales for a chosen date range, one line per family, with a bold subtotal row
 * after each group, a grand total row and fuel volume in the footer. Loading the form only sets
 * the start date. Valider calls charger_tableau, which fills the grid's bound table, queries fuel
 * quantity separately and inserts the total rows itself. The grid's margin column is computed by a
 * grid formula, so the inserted total rows get a margin too. Print and Excel export act on
 * whatever the grid then holds.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using BraleZo.GestionCommerciale;
using BraleZo.Utilisateur;
 

namespace BraleZo.GestionCommerciale.STATS.boutique
{
    public partial class Form_non_fuel_report : Form
    {

        public Form_non_fuel_report()
        {
            InitializeComponent();

            // Runs after InitializeComponent so it acts on controls that already exist.
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void raz()
        {

            
            try
            {
                // Subtracts Day − 1 days to reach the first of the month, e.g. the 17th minus 16
                // days gives the 1st. The end date is left as it is.
                deb_ultraDateTimeEditor1.DateTime = DateTime.Today.AddDays(-(DateTime.Today.Day - 1));

                this.ActiveControl = deb_ultraDateTimeEditor1;
               
            }
            catch (Exception by)
            {
                ClassErreur.Erreur(by.ToString(), Class_societe._nom_courant + " " + "" + Program.maj);
            }
        }
        private void charger_tableau()
        {
            
            try
            {
               
                // The day after the end date is passed as the upper bound so that sales on the
                // last selected day are counted.
                this.non_fuel_reportTableAdapter.FillBy_date(this.dataSet_4.non_fuel_report, deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                
                    // Sums sold quantity for articles of type 'C' whose till session closed
                    // strictly between the two bounds.
                    bd.Cmd.CommandText ="select sum(v_qte) as qte from vente join article on v_art=art_id and art_type='C'  join caisse on v_caisse=cais_id and  cais_fin>@deb and cais_fin<@fin ";
                   
                   
                    DataTable t = new DataTable();
                   
                        bd.AjouterParam("@deb", deb_ultraDateTimeEditor1.DateTime.Date);
                        bd.AjouterParam("@fin", fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1));
                    

                    bd.DataAdapter.SelectCommand = bd.Cmd;

                    bd.DataAdapter.Fill(t);
                decimal qte = 0;
                // SUM over no rows yields DBNull, whose ToString is empty, so qte stays 0 instead
                // of failing in Convert.
                if (t.Rows.Count > 0
                      && t.Rows[0]["qte"].ToString().Trim() != "")
                    qte = Convert.ToDecimal(t.Rows[0]["qte"])/1000;
                // Divides by 1000, then rounds half away from zero to whole m3. For example, 12345
                // gives 12.345, which becomes 12, and 12500 gives 12.5, which becomes 13.
                qte = Math.Round(qte, 0,MidpointRounding.AwayFromZero);
                carbu_m3_ultraLabel4.Text = qte.ToString()+" m3";

              
                // The running totals are fields, so they are reset here. Without this, each click
                // of Valider would add onto the previous totals.
                totv = 0;
                totv_groupe = 0;
                tota = 0;
                tota_groupe = 0;

                int groupe = -1;
                int index_groupe = 0;
                int index = 0;
                // AddNew inserts rows into the same bound table during the loop, so the loop
                // enumerates a copy. This keeps the loop on the fetched rows only and avoids
                // modifying the collection being enumerated.
                foreach (DataRow dr in dataSet_4.non_fuel_report.Copy().Rows)
                {

                    
                    // The −1 sentinel skips the first row. Subtotals are right only if rows of one
                    // groupe_id arrive next to each other.
                    if (Convert.ToInt32(dr["groupe_id"]) != groupe && groupe >= 0)
                    {
                        ultraGrid.DisplayLayout.Bands[0].AddNew();
                        int index_ligne = ultraGrid.Rows.Count - 1;
                        ultraGrid.Rows[index_ligne].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                        ultraGrid.Rows[index_ligne].Cells["vente_ht"].Value = totv_groupe;
                        ultraGrid.Rows[index_ligne].Cells["revient_ht"].Value = tota_groupe;
                        ultraGrid.Rows[index_ligne].Cells["fam_libelle"].Value = "TOTAL GROUPE " + groupe;
                        // index counts data rows seen and index_groupe counts subtotals already
                        // inserted, so their sum is the slot just after the finished group. With
                        // groups of 3 and 2 rows, the first subtotal goes to position 3 and the
                        // second to 3+1+2=6.
                        ultraGrid.Rows.Move(ultraGrid.Rows[index_ligne], index + index_groupe);
                       
                        totv_groupe = 0;
                        tota_groupe = 0;
                        index_groupe++;
                    }

                    index++;

                    groupe = Convert.ToInt32(dr["groupe_id"]);

                    totv_groupe += Convert.ToDouble(dr["vente_ht"]);
                    tota_groupe += Convert.ToDouble(dr["revient_ht"]);
                    totv += Convert.ToDouble(dr["vente_ht"]);
                    tota += Convert.ToDouble(dr["revient_ht"]);
                }

                // The last group's subtotal is already at the end, so no Move is needed. With no
                // data rows, this still adds a row labelled −1 with zero totals.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                int index_ligne1 = ultraGrid.Rows.Count - 1;
                ultraGrid.Rows[index_ligne1].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                ultraGrid.Rows[index_ligne1].Cells["vente_ht"].Value = totv_groupe;
                ultraGrid.Rows[index_ligne1].Cells["revient_ht"].Value = tota_groupe;
                ultraGrid.Rows[index_ligne1].Cells["fam_libelle"].Value = "TOTAL GROUPE " + groupe;

                // The first of these two new rows stays blank as a spacer. The grand total goes
                // into the second.
                ultraGrid.DisplayLayout.Bands[0].AddNew();
                ultraGrid.DisplayLayout.Bands[0].AddNew();

                index_ligne1 = ultraGrid.Rows.Count - 1;
                ultraGrid.Rows[index_ligne1].Appearance.FontData.Bold = Infragistics.Win.DefaultableBoolean.True;
                ultraGrid.Rows[index_ligne1].Cells["vente_ht"].Value = totv;
                ultraGrid.Rows[index_ligne1].Cells["revient_ht"].Value = tota;
                ultraGrid.Rows[index_ligne1].Cells["fam_libelle"].Value = "TOTAL GENERAL";
                // Uses the default double formatting, with no fixed number of decimals.
                v_ht_ultraLabel4.Text = totv.ToString();
               
                a_ht_ultraLabel5.Text = tota.ToString();
                if (ultraGrid.Rows.Count > 0)
                    ultraGrid.Rows[0].Activate();
           }
            catch (Exception by)
            {
                ClassErreur.Erreur(by.ToString(), Class_societe._nom_courant + " " + "" + Program.maj);
            }
        }
        private void Imprimer()
        {
            try
            {
                string titre = "NON FUEL REPORT  : " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString()+" - "+fin_ultraDateTimeEditor2.DateTime.ToShortDateString();
                ultraGridPrintDocument1.DocumentName = titre;
                ultraGridPrintDocument1.Header.TextCenter = titre;
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                // Takes the label text, so it shows the last loaded figure, or the designer
                // default "0,00" if nothing has been loaded yet.
                ultraGridPrintDocument1.Footer.TextLeft = "Carburants : "+ carbu_m3_ultraLabel4.Text;
                // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                // side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;

                // Prints straight to the configured printer without showing a print dialog.
                ultraGridPrintDocument1.Print();

            }
            catch (Exception by)
            {
                ClassErreur.Erreur(by.ToString(), Class_societe._nom_courant + " " + "" + Program.maj);
            }
        }
        private void Excel()
        {

            try
            {
                // Short dates may contain slashes, which are not allowed in file names, so they
                // are replaced with underscores.
                saveFileDialog1.FileName = "NON FUEL REPORT  _ " + deb_ultraDateTimeEditor1.DateTime.ToShortDateString().Replace("/", "_") + " au " + fin_ultraDateTimeEditor2.DateTime.ToShortDateString().Replace("/", "_")+ ".xlsx";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The grid is exported only when the user confirms the dialog. Cancelling does
                    // nothing.
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception by)
            {
                ClassErreur.Erreur(by.ToString(), Class_societe._nom_courant + " " + "" + Program.maj);
            }
        }

        private void Form_non_fuel_report_Load(object sender, EventArgs e)
        {
            raz();
            
        }

        /// <summary>
        /// Enter moves focus to the end date.
        /// </summary>
        private void deb_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                fin_ultraDateTimeEditor2.Focus();
        }

        /// <summary>
        /// Finishes the keyboard path started on the start date: Enter here moves focus to Valider,
        /// so a second Enter can run the report.
        /// </summary>
        private void fin_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                valid_ultraButton1.Focus();
        }


      
      
        private void valid_ultraButton1_Click(object sender, EventArgs e)
        {
            charger_tableau();
        }

      

      

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }
        
      
       

      
    }
}
