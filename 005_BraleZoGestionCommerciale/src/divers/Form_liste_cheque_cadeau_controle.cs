/*
 * Shows the gift cheque and voucher rows of the cheque_cadeau table and their total amount. When a
 * register number above zero is given, the period panel is hidden and the rows returned to that
 * register (and sub-register, if above zero) load as soon as the form opens. Otherwise both dates
 * start at today and nothing loads until OK is clicked. Each load refills the data source and
 * recomputes the total from the grid rows that pass the filter. Filtering or deleting rows
 * triggers the same recount. Print and Excel export can be reached from the toolbar, Ctrl+P or
 * Ctrl+X.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.divers
{
    public partial class Form_liste_cheque_cadeau_controle : Form
    {
        /// <summary>
        /// Zero for the register means no register was chosen, which switches the form to period
        /// mode.
        /// </summary>
        readonly int caisse = 0;
        readonly int sous_caisse = 0;
        /// <summary>
        /// A register or sub-register of zero or below selects the mode where that value is not
        /// used as a filter.
        /// </summary>
        public Form_liste_cheque_cadeau_controle(int caisse, int sous_caisse)
        {
            InitializeComponent();
            //couleursbis
            Utilisateur.Class_var.Appliquer_couleur(this);

            this.caisse = caisse;
            this.sous_caisse = sous_caisse;
        }

        /// <summary>
        /// Called once on load to pick the mode; in register mode the title also names the
        /// register, so printed headers and the Excel file name carry it.
        /// </summary>
        void Raz()
        {
            try
            {
                //acces colonnes entêtes fixes
                ultraGrid.DisplayLayout.UseFixedHeaders = true;

                if (caisse > 0)
                {
                    periode_ultraGroupBox5.Visible = false;
                    Text = "Liste des chèques cadeau / bon d achat encaissés dans la caisse " + caisse.ToString();
                    if (sous_caisse > 0)
                    {
                        Text +=  " sous caisse " + sous_caisse.ToString();
                    }
                    Charger();
                }
                else
                {
                    // The chained assignment sets both editors to the same day, so the first OK
                    // loads registers closed today.
                    deb_ultraDateTimeEditor2.DateTime = fin_ultraDateTimeEditor1.DateTime = DateTime.Today;
                    ActiveControl = deb_ultraDateTimeEditor2;
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Builds and runs the query for the current mode, then copies each result into the grid's
        /// data source.
        /// </summary>
        void Charger()
        {
            try
            {
                // Clearing first keeps repeated OK clicks from piling up duplicate rows.
                ultraDataSource1.Rows.Clear();

                BD.ClassBD classBD = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                classBD.AjouterParam("@deb", deb_ultraDateTimeEditor2.DateTime.Date);
                // The end date is cut to midnight and moved one day ahead to serve as an exclusive
                // bound. An end of 10/04 at 15:30 becomes 11/04 at 00:00, so cais_fin < @fin keeps
                // every register closed during 10/04.
                DateTime fin = fin_ultraDateTimeEditor1.DateTime;
                fin = fin.Date;
                DateTime f = fin.AddDays(1);
                classBD.AjouterParam("@fin", f );
                // All four parameters are added in both modes, even though each query uses only
                // some of them.
                classBD.AjouterParam("@caisse", caisse);
                classBD.AjouterParam("@sc", sous_caisse);
                if (caisse > 0)
                {
                    // Register mode ignores the dates and keeps only cheques whose return register
                    // matches.
                    classBD.Cmd.CommandText = "select * from cheque_cadeau where kdo_caisse_retour=@caisse ";

                    if (sous_caisse > 0)
                    {
                        classBD.Cmd.CommandText += " and kdo_sous_caisse_retour=@sc";
                    }
                    classBD.Cmd.CommandText += " order by kdo_id asc";
                }
                else
                {
                    // Period mode keeps cheques returned to any register whose closing time falls
                    // inside the period.
                    classBD.Cmd.CommandText = "select * from cheque_cadeau where kdo_caisse_retour in  (select cais_id from caisse where cais_fin>=@deb and cais_fin<@fin )  order by kdo_id asc";
                }

                DataTable resultats = new DataTable();
                classBD.DataAdapter.SelectCommand = classBD.Cmd;
                classBD.DataAdapter.Fill(resultats);
             
                    // Source columns are copied by name, so a column missing from the table's
                    // result throws and the error handler reports it.
                    foreach (DataRow r in resultats.Rows)
                    {
                        //ajouter la ligne dans la dataSource
                        Infragistics.Win.UltraWinDataSource.UltraDataRow ligne = ultraDataSource1.Rows.Add();
                        ligne["kdo_id"] = r["kdo_id"];
                        ligne["kdo_date_emission"] = r["kdo_date_emission"];
                        ligne["kdo_caisse_emission"] = r["kdo_caisse_emission"];
                        ligne["kdo_sous_caisse_emission"] = r["kdo_sous_caisse_emission"];
                        ligne["kdo_util"] = r["kdo_util"];
                        ligne["kdo_montant"] = r["kdo_montant"];
                        ligne["kdo_num_libre"] = r["kdo_num_libre"];
                        ligne["kdo_caisse_retour"] = r["kdo_caisse_retour"];
                        ligne["kdo_sous_caisse_retour"] = r["kdo_sous_caisse_retour"];
                        ligne["kdo_validite"] = r["kdo_validite"];
                        ligne["kdo_nom"] = r["kdo_nom"];
                        ligne["kdo_ticket_retour"] = r["kdo_ticket_retour"];
                    }
                // The total is computed after the fill so it matches the rows just loaded.
                CalculerTotal();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Sums the amount cell text of each grid row that is not filtered out, skipping empty
        /// cells. Convert.ToDecimal reads the text in the current culture. With 10.50, 20 and a
        /// filtered-out 5 the total is 30.50, shown with two decimals in the culture's separator.
        /// </summary>
        void CalculerTotal()
        {
            try
            {
                decimal total = 0;
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid.Rows)
                {
                    if (!r.IsFilteredOut)
                    {
                        if (r.Cells["kdo_montant"].Text.Trim().Length > 0)
                            total += Convert.ToDecimal(r.Cells["kdo_montant"].Text);
                    }

                }
                tot_ultraLabel4.Text = total.ToString("0.00");
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Prints the grid as it is currently shown, with the form title centred in the header.
        /// </summary>
        void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // Page margins are in hundredths of an inch, so 40 gives 0.4 inch on every side.
                int marges = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marges;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marges;
                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The two leading line breaks push the date and company text below the centred
                // title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale+" )";
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing happens only when the user confirms the print dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                    ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }
        /// <summary>
        /// Exports the visible grid layout to an .xlsx file named after the form title.
        /// </summary>
        void Excel()
        {
            try
            {
                SaveFileDialog sauvegarde = new SaveFileDialog();
                sauvegarde.FileName =     ComptaPaye.Class_var.NormaliserNomFichier
                    (Text + ".xlsx");
                if (sauvegarde.ShowDialog() == DialogResult.OK)
                {
                    Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ex = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter();
                    // Turning formulas off writes computed values instead of formulas into the
                    // cells.
                    ex.ExportFormulas = false;
                    ex.Export(ultraGrid, sauvegarde.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }



        /// <summary>
        /// Opens a modal dialog that receives this grid, to choose which columns to show.
        /// </summary>
        void Colonnes()
        {
            try
            {
                STATS.Form_affichage_colonnes f = new STATS.Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }


        #region evenements

        /// <summary>
        /// Runs the mode setup once the form is loaded.
        /// </summary>
        void Form_model_grille_dates_Load(object sender, EventArgs e)
        {
            Raz();
        }

        /// <summary>
        /// Replaces a typed dot with a comma, the decimal separator used in French number entry.
        /// </summary>
        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        /// <summary>
        /// KeyPreview is enabled on the form, so these shortcuts work whichever control has focus.
        /// </summary>
        void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P)
                    {
                        Imprimer();
                    }
                    else
                    if (e.KeyCode == Keys.X)
                    {
                        Excel();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        void Impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }
        void Excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Shared by both date editors: pressing Enter moves focus to the next control, as Tab
        /// would.
        /// </summary>
        void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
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
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj.ToString());
            }
        }

        /// <summary>
        /// Selecting the whole date on entry lets typing replace it; any error here is ignored.
        /// </summary>
        void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            try
            {
                ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll();
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Reloads using the dates currently entered.
        /// </summary>
        void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        void ColonnestoolStripButton1_Click(object sender, EventArgs e)
        {
            Colonnes();
        }

        /// <summary>
        /// Changing the row filter changes which rows count toward the total.
        /// </summary>
        void UltraGrid_AfterRowFilterChanged(object sender, Infragistics.Win.UltraWinGrid.AfterRowFilterChangedEventArgs e)
        {
            CalculerTotal();
        }

        /// <summary>
        /// Deleted rows drop out of the total.
        /// </summary>
        void UltraGrid_AfterRowsDeleted(object sender, EventArgs e)
        {
            CalculerTotal();
        }

        #endregion
    }
}
