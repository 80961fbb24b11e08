/*
 * Lists credit clients in an editable grid and saves edited rows to the database. Raz fills the
 * liste_cli table once on load and then clears the init flag, so only edits made after that are
 * flagged. When an editable cell changes, its row's hidden modif column is set to "O". Enregistrer
 * writes only those flagged rows, updating both the client_credit and personne tables inside one
 * transaction. The grid handlers move focus with TAB so that non-editable cells are skipped, and
 * the form's Ctrl+X, Ctrl+P and Ctrl+S shortcuts and the toolbar buttons call the same export,
 * print and save methods.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using BraleZo.ComptaPaye;

namespace BraleZo.GestionCommerciale.clients.credit
{
    public partial class Form_liste_clients : Form
    {
        /// <summary>
        /// Stays true until the first Fill succeeds; while it is true, AfterCellUpdate flags no
        /// rows. If Fill throws, the flag stays true, so no edits get flagged and Enregistrer then
        /// writes nothing.
        /// </summary>
        bool init = true;

        public Form_liste_clients()
        {
            // InitializeComponent must run first so that the controls exist when the form is
            // passed to Appliquer_couleur.
            InitializeComponent();

            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        private void Raz()
        {
            try
            {

                // ClearBeforeFill is true on the adapter, so calling Raz again replaces the rows
                // instead of appending them.
                this.liste_cliTableAdapter.Fill(this.dataSet_clients.liste_cli);

                // Set only after the fill, so cell updates raised while loading are not flagged as
                // user edits.
                init = false;
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }

        private void Enregistrer()
        {



            // The connection settings come from Class_var. The finally block below closes this
            // connection on every exit path.
            BD.ClassBD BD = new BD.ClassBD(Class_var.Get_bd_type(),
                     Class_var.Get_catalog(),
                     Class_var.Get_serveur(),
                     Class_var.Get_instance()
                     );

            try
            {
                // Commits any cell still in edit mode to the bound data, so the value being typed
                // is flagged and read in the loop below.
                this.ultraGrid.UpdateData();


                BD.Cmd.Connection.Open();
                // The transaction is attached to the command, so every row's two updates commit
                // together or are rolled back together on a DbException.
                BD.Trans = BD.Cmd.Connection.BeginTransaction();
                BD.Cmd.Transaction = BD.Trans;

                // Called with the current user's id inside the transaction, before any update
                // runs.
                BraleZo.BD.ClassBD.ChargerUtilCour(BD, Utilisateur.Class_user._id);

                string Requete = "update client_credit set " +
                    " cc_douteux=@cc_douteux," +
                    "cc_caution=@cc_caution," +
                    "cc_remarque=@cc_remarque," +
                    "cc_nb_fac=@cc_nb_fac," +
                    "cc_verrou=@cc_verrou, " +
                    " cc_date_verrou=@cc_date_verrou," +
                    "cc_suivi_vehic=@cc_suivi_vehic," +
                    "cc_actif=@cc_actif," +
                    "cc_afacturage=@cc_afacturage, " +
                    " cc_montant_max_mois=@cc_montant_max_mois " +
                      " where cc_id=@cc_id ";

                string Requete_pers = " update personne set " +
                    " pers_nom=@pers_nom," +
                    "pers_prenom=@pers_prenom " +
                    ",pers_tel=@pers_tel " +
                    ",pers_gsm=@pers_gsm " +
                    ",pers_fax=@pers_fax " +
                    ",pers_email=@pers_email " +
                    ",pers_adr1=@pers_adr1 " +
                    ",pers_adr2=@pers_adr2 " +
                    ",pers_cpost=@pers_cpost " +
                    ",pers_BDIS=@pers_BDIS " +
                    " where pers_id=@cc_pers ";

                // Each parameter is added once with DBNull and then overwritten for each row. Both
                // statements share this one collection: Requete uses the cc_* names, and
                // Requete_pers uses the pers_* names plus @cc_pers as the personne key.
                BD.AjouterParam("@pers_nom", DBNull.Value);
                BD.AjouterParam("@pers_prenom", DBNull.Value);
                BD.AjouterParam("@pers_tel", DBNull.Value);
                BD.AjouterParam("@pers_gsm", DBNull.Value);
                BD.AjouterParam("@pers_fax", DBNull.Value);
                BD.AjouterParam("@pers_email", DBNull.Value);
                BD.AjouterParam("@pers_adr1", DBNull.Value);
                BD.AjouterParam("@pers_adr2", DBNull.Value);
                BD.AjouterParam("@pers_cpost", DBNull.Value);
                BD.AjouterParam("@pers_BDIS", DBNull.Value);

                BD.AjouterParam("@cc_douteux", DBNull.Value);
                BD.AjouterParam("@cc_caution", DBNull.Value);
                BD.AjouterParam("@cc_remarque", DBNull.Value);
                BD.AjouterParam("@cc_nb_fac", DBNull.Value);
                BD.AjouterParam("@cc_verrou", DBNull.Value);
                BD.AjouterParam("@cc_date_verrou", DBNull.Value);
                BD.AjouterParam("@cc_suivi_vehic", DBNull.Value);
                BD.AjouterParam("@cc_actif", DBNull.Value);
                BD.AjouterParam("@cc_afacturage", DBNull.Value);
                BD.AjouterParam("@cc_montant_max_mois", DBNull.Value);
                BD.AjouterParam("@cc_pers", DBNull.Value);
                BD.AjouterParam("@cc_id", DBNull.Value);


                // Only rows whose modif cell reads "O" are written. cc_type, cc_delai_reglement,
                // cc_delai_type, cc_nb_cheq_decal and cc_mode_reglement are never sent, because
                // their columns are read-only in the grid.
                foreach (UltraGridRow row in ultraGrid.Rows)
                {
                    if (row.Cells["Modif"].Text == "O")
                    {

                        BD.Cmd.Parameters["@pers_nom"].Value = row.Cells["pers_nom"].Value;
                        BD.Cmd.Parameters["@pers_prenom"].Value = row.Cells["pers_prenom"].Value;
                        BD.Cmd.Parameters["@pers_tel"].Value = row.Cells["pers_tel"].Value;
                        BD.Cmd.Parameters["@pers_gsm"].Value = row.Cells["pers_gsm"].Value;
                        BD.Cmd.Parameters["@pers_fax"].Value = row.Cells["pers_fax"].Value;
                        BD.Cmd.Parameters["@pers_email"].Value = row.Cells["pers_email"].Value;
                        BD.Cmd.Parameters["@pers_adr1"].Value = row.Cells["pers_adr1"].Value;
                        BD.Cmd.Parameters["@pers_adr2"].Value = row.Cells["pers_adr2"].Value;
                        BD.Cmd.Parameters["@pers_cpost"].Value = row.Cells["pers_cpost"].Value;
                        BD.Cmd.Parameters["@pers_BDIS"].Value = row.Cells["pers_BDIS"].Value;

                        BD.Cmd.Parameters["@cc_pers"].Value = row.Cells["cc_pers"].Value;
                        BD.Cmd.Parameters["@cc_id"].Value = row.Cells["cc_id"].Value;

                        BD.Cmd.Parameters["@cc_douteux"].Value = row.Cells["cc_douteux"].Value;
                        BD.Cmd.Parameters["@cc_caution"].Value = row.Cells["cc_caution"].Value;
                        BD.Cmd.Parameters["@cc_remarque"].Value = row.Cells["cc_remarque"].Value;
                        BD.Cmd.Parameters["@cc_nb_fac"].Value = row.Cells["cc_nb_fac"].Value;
                        BD.Cmd.Parameters["@cc_verrou"].Value = row.Cells["cc_verrou"].Value;
                        BD.Cmd.Parameters["@cc_date_verrou"].Value = row.Cells["cc_date_verrou"].Value;
                        BD.Cmd.Parameters["@cc_suivi_vehic"].Value = row.Cells["cc_suivi_vehic"].Value;
                        BD.Cmd.Parameters["@cc_actif"].Value = row.Cells["cc_actif"].Value;
                        BD.Cmd.Parameters["@cc_afacturage"].Value = row.Cells["cc_afacturage"].Value;
                        BD.Cmd.Parameters["@cc_montant_max_mois"].Value = row.Cells["cc_montant_max_mois"].Value;

                        // The same command object is reused: its text is switched between the two
                        // statements while its parameter values stay the same.
                        BD.Cmd.CommandText = Requete;
                        BD.Cmd.ExecuteNonQuery();

                        BD.Cmd.CommandText = Requete_pers;
                        BD.Cmd.ExecuteNonQuery();
                    }
                }

                BD.Trans.Commit();
                BD.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès !");

            }
            catch (System.Data.Common.DbException ex)
            {
                // Trans can still be null if opening the connection or BeginTransaction threw.
                // Errors other than DbException are logged by the next catch without an explicit
                // rollback.
                if (BD.Trans != null) BD.Trans.Rollback();
                BD.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
            finally { BD.Cmd.Connection.Close(); }
        }

        private void Imprimer()
        {

            try
            {
                // An empty grid prints nothing and opens no dialog.
                if (this.ultraGrid.Rows.Count != 0)
                {

                    // System.Drawing margins are in hundredths of an inch, so 40 gives 0.4 inch on
                    // each side.
                    int MARGE = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = MARGE;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = MARGE;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = MARGE;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = MARGE;

                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    // The two leading newlines push the date and the company text two lines below
                    // the centred title.
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        this.ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }

        private void Excel()
        {
            try
            {
                // The default file name is the form title with "/" replaced by "_", which gives
                // "LISTE CLIENTS.xlsx".
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // With formulas off, the exported cells hold plain values.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(this.ultraGrid, this.saveFileDialog1.FileName);
                }
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }



        private void colonnes()
        {
            try
            {
                // The dialog gets the grid itself and is shown modally, so the grid's column
                // layout can be changed before this form is used again.
                STATS.Form_affichage_colonnes f = new STATS.Form_affichage_colonnes(this.ultraGrid);
                f.ShowDialog();
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj); }
        }


        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void Form_clients_remises_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // KeyPreview is set on the form, so these shortcuts work even while the grid has
                // focus. Ctrl+N, shown on the hidden new-client button, is not handled here.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.X)
                        Excel();

                    else if (e.KeyCode == Keys.P)
                        Imprimer();

                    else if (e.KeyCode == Keys.S)
                        Enregistrer();


                }
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }



        private void Form_clients_verrous_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void col_toolStripButton1_Click(object sender, EventArgs e)
        {
            colonnes();
        }

     

        private void enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        private void ultraGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                // CanEnterEditMode limits flagging to editable cells. Setting modif itself raises
                // this event again, but that column is NoEdit, so the handler does not loop.
                if (!init && e.Cell.CanEnterEditMode)
                {
                    e.Cell.Row.Cells["modif"].Value = "O";
                }
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }

        private void ultraGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            
        }

        private void ultraGrid_ClickCell(object sender, ClickCellEventArgs e)
        {

         }

        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Together with the Return handling below, this moves the user through editable
                // cells only: an editable cell opens for typing at once, and a read-only cell
                // passes focus on with a simulated TAB. If no cell is active, the exception is
                // caught and logged.
                if (this.ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    this.ultraGrid.PerformAction(UltraGridAction.EnterEditMode);
                }
                else
                {
                    SendKeys.Send("{TAB}");

                }
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }

        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Return is turned into TAB, so pressing Enter moves to the next cell and
                // AfterCellActivate then decides whether to edit it or skip it.
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj); }
        }

        private void ultraGrid_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            try
            {
                // Only decimal columns are converted here. Text that still fails to parse throws
                // inside Convert.ToDecimal and is logged, and the cell's value is left unchanged.
                if (this.ultraGrid.ActiveCell.Column.DataType == typeof(decimal) && this.ultraGrid.ActiveCell.Text.Trim() != "")
                {
                    // The point is swapped for the culture's decimal separator before Convert.ToDecimal,
                    // which reads the text with the current culture. With a comma decimal separator, "12.5"
                    // becomes "12,5" and is stored as 12.5. Blank text is skipped so an emptied
                    // cell is not converted.
                    this.ultraGrid.ActiveCell.Value = Convert.ToDecimal(this.ultraGrid.ActiveCell.Text.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                }

    
            }
            catch (Exception ex) { RecupErreur.ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Program.maj); }

        }

       
    }
}
