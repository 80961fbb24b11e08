/*
 * Lets a user pick a credit client and a period, lists that client's delivery notes with their
 * totals in an editable grid, and writes the edited num_bl and ref_bon values back to
 * bon_liv_vente. Load calls Raz to fill the client list and set default dates. The OK button calls
 * Charger, which needs a selected client and rebuilds the grid rows. The save button calls
 * Enregistrer, which updates each grid row inside one transaction. Print and Excel export both
 * work on the grid as it is shown, and the key handlers turn Enter into Tab so the user can walk
 * from client to dates to the editable cells.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;


using System.Windows.Forms;

using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.Utilisateur;
using BraleZo.RecupErreur;

namespace BraleZo.GestionCommerciale.clients.credit
{
	public partial class FormRenumerotationBL : Form
	{
        #region Initialisation
        public FormRenumerotationBL()
        {
            InitializeComponent();

            // Called after InitializeComponent, so every designer control already exists when the
            // form is passed in.
            Class_var.Appliquer_couleur(this);
        }
        #endregion

        #region Fonctions diverses
        void Raz()
        {
            try
            {
                // For this one company id, both editable columns accept 12 characters instead of
                // the designer limits of 5 for num_bl and 10 for ref_bon.
                if (Class_societe._id == 89)
                {
                    this.ultraGrid.DisplayLayout.Bands[0].Columns["num_bl"].MaxLength = 12;
                    this.ultraGrid.DisplayLayout.Bands[0].Columns["ref_bon"].MaxLength = 12;
                }


                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                    Class_var.Get_serveur(), Class_var.Get_instance());

                //remplissage du combo client
                bd.Cmd.CommandText = "select cc_id, pers_nom+' '+pers_prenom as nom "
                    + "from client_credit join personne on cc_pers=pers_id "
                    + " and (cc_actif is null or cc_actif<>'N') "
                    + "order by pers_nom,pers_prenom asc ";
                // Clients whose cc_actif is 'N' are left out, while a null cc_actif still counts
                // as active, and the list is sorted by surname then first name.
                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);

                cli_comboBox1.DataSource = dt;
                cli_comboBox1.ValueMember = "cc_id";
                cli_comboBox1.DisplayMember = "nom";

                // Both defaults cover the previous calendar month. On 15 May, fin is 15 May minus
                // 15 days, which gives 30 April, and deb is 15 May minus 14 days, which gives 1
                // May, moved back one month to 1 April.
                fin_ultraDateTimeEditor1.DateTime = DateTime.Today.AddDays(-DateTime.Today.Day);
                deb_ultraDateTimeEditor2.DateTime = (DateTime.Today.AddDays(-DateTime.Today.Day + 1)).AddMonths(-1);

                this.ActiveControl = cli_comboBox1;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Charger()
        {
            try
            {
                // Stops before any query when no client is selected, because SelectedValue is
                // converted to an int further down.
                if (cli_comboBox1.SelectedItem == null)
                {
                     MessageBox.Show("Vous devez sélectionner un client !");
                     cli_comboBox1.Focus();
                     return;
                }

                // Clearing first makes a reload replace the earlier rows rather than add to them.
                ultraDataSource1.Rows.Clear();
                this.Text = "Renumérotation BLs client " + cli_comboBox1.Text + " du " + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + " au " + fin_ultraDateTimeEditor1.DateTime.ToShortDateString();

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                   Class_var.Get_serveur(), Class_var.Get_instance());

                // Montant is the sum of v_ht+v_tva over the vente rows linked to each note, and it
                // comes back null for a note with no sales lines.
                bd.Cmd.CommandText = "select blv_id,blv_date,blv_fac,blv_num_bl,blv_ref_bon,"
                    + " (select sum(v_ht+v_tva) from vente where v_bl=blv_id ) as Montant "
                    + "from bon_liv_vente "
                    + "where blv_cli=@cli and blv_date>=@debut and blv_date <@fin "
                    + "order by blv_date asc";

                bd.AjouterParam("@cli", Convert.ToInt32(cli_comboBox1.SelectedValue));
                bd.AjouterParam("@debut", deb_ultraDateTimeEditor2.DateTime.Date);
                // The upper bound is exclusive and set to midnight after the end day, so a note
                // dated 30/04 at 17:45 is still included when the period ends on 30/04.
                bd.AjouterParam("@fin", fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));

                bd.DataAdapter.SelectCommand = bd.Cmd;
                DataTable dt = new DataTable();
                bd.DataAdapter.Fill(dt);
                foreach (DataRow dr in dt.Rows)
                {
                    Infragistics.Win.UltraWinDataSource.UltraDataRow row = ultraDataSource1.Rows.Add();
                    row["id"] = dr["blv_id"];
                    row["date"] = dr["blv_date"];
                    row["fac"] = dr["blv_fac"];
                    row["num_bl"] = dr["blv_num_bl"];
                    row["ref_bon"] = dr["blv_ref_bon"];
                    row["Montant"] = dr["Montant"];
                }

                // The client choice is locked only when rows were found, so an empty result still
                // lets the user choose another client.
                if (ultraGrid.Rows.Count > 0)
                {
                    cli_comboBox1.Enabled = false;
                    ultraGrid.Rows[0].Cells[0].Activate();
                    ultraGrid.Focus();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        public bool Enregistrer()
        {
            ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(),
                    Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Commits the edit still in progress in the active cell to the data source, so the
                // value being typed is saved too.
                this.ultraGrid.UpdateData();

                #region verif utl cour
                // The connection is opened and the transaction started before ChargerUtilCour,
                // which therefore runs on the same transaction as the updates.
                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                ClassBD.ChargerUtilCour(bd, Class_user._id);
                #endregion

                bd.Cmd.CommandText = "update bon_liv_vente set blv_ref_bon=@ref_bon ,blv_num_bl=@num_bl "
                    + "where blv_id=@id ";

                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid.Rows)
                {
                    // Values come from each cell's displayed Text, and the two editable fields are
                    // trimmed before being written.
                    bd.AjouterParam("@id", Convert.ToInt32(r.Cells["id"].Text));
                    bd.AjouterParam("@num_bl", r.Cells["num_bl"].Text.Trim());
                    bd.AjouterParam("@ref_bon", r.Cells["ref_bon"].Text.Trim());

                    bd.Cmd.ExecuteNonQuery();
                }

                // Commit happens only after every row's update has run, so a database error on any
                // row rolls back all of them.
                bd.Trans.Commit(); bd.Cmd.Connection.Close();

                MessageBox.Show("Enregistrement effectué avec succès!");
                return true;                
            }
            catch (DbException ex)
            {
                // Trans is still null when the failure happens before BeginTransaction, for
                // example when the connection cannot be opened.
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();

                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant+" "+Program.maj);
                return false;
            }
            catch (Exception ex)
            {
                // Errors that are not database errors are logged, and the method returns false.
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Runs on every path, so the connection is closed whether the method succeeded or
                // failed.
                bd.Cmd.Connection.Close();
            }
        }

        void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // PrintDocument margins are in hundredths of an inch, so 40 gives 0.4 inch on
                // every side.
                int marge = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = marge;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = marge;
                // The form title set by Charger, naming the client and the period, becomes the
                // document name and the centred header.
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";

                printDialog1.Document = ultraGridPrintDocument1;

                if (printDialog1.ShowDialog() == DialogResult.OK) ultraGridPrintDocument1.Print();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Excel()
        {
            try
            {
                // Slashes from the short dates in the title are replaced, because '/' cannot
                // appear in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Computed cells are exported as values rather than as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Colonnes()
        {
            try
            {
                STATS.Form_affichage_colonnes f = new STATS.Form_affichage_colonnes(ultraGrid);
                f.ShowDialog();
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }
        #endregion

        #region Gestion des événements
        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so Ctrl+P prints and Ctrl+X exports even while a child control
                // has focus.
                if (e.Control)
                {
                    if (e.KeyCode == Keys.P) Imprimer();
                    else if (e.KeyCode == Keys.X) Excel();
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Impr_toolStripButton1_Click(object sender, EventArgs e) { Imprimer(); }

        private void Excel_toolStripButton1_Click(object sender, EventArgs e) { Excel(); }
        #endregion

        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Shared by both date editors: Enter moves focus to the next control, so the user
                // can go from the start date to the end date and then on to OK.
                if (e.KeyCode == Keys.Enter) SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Deb_ultraDateTimeEditor2_Enter(object sender, EventArgs e)
        {
            // Selecting the whole date on entry lets typing replace it rather than insert into it.
            try { ((Infragistics.Win.UltraWinEditors.UltraDateTimeEditor)sender).SelectAll(); }
            catch (Exception) { }
        }

        private void Nvo_toolStripButton_Click(object sender, EventArgs e)
        {
        }

        private void Enr_toolStripButton_Click(object sender, EventArgs e) { Enregistrer(); }

        private void FormRenumerotationBL_Load(object sender, EventArgs e) { Raz(); }

        private void Cli_comboBox1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on the client list jumps straight to the start date of the period.
                if (e.KeyCode == Keys.Enter) deb_ultraDateTimeEditor2.Focus();
            }
            catch (Exception) { }
        }

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e) { Charger(); }

        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Together with the cell activation handler below, pressing Enter walks through
                // the grid cells.
                if (e.KeyCode == Keys.Enter) SendKeys.Send("{TAB}");
            }
            catch (Exception) { }
        }

        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {
                // Editable cells, num_bl and ref_bon, open straight into edit mode. Disabled
                // cells, id, date, fac and Montant, get a Tab that moves on, so focus skips the
                // read-only columns, including the first cell that Charger activates.
                if (ultraGrid.ActiveCell != null)
                {
                    if (ultraGrid.ActiveCell.CanEnterEditMode)
                        ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    else
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception) { }
        }
	}
}
