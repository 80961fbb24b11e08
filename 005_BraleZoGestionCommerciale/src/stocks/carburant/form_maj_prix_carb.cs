/*
 * Lets the user view, add, edit and delete dated fuel sale prices stored in the prix_vente table,
 * shown in a grid bound to the prix_carbu table of carbu_DataSet. Raz loads every price and
 * records the latest application date in date_max. Nvo reloads the grid through FillBy_date and
 * switches it to entry mode with _nvo set, and Modifier reloads the rows of one chosen date with
 * modif set. Enregistrer then writes the grid rows in one transaction, either directly for new
 * prices or through EnregistrerModif for edits, while Supprimer deletes selected rows. Each commit
 * is followed by disposing the form, and toolbar buttons, Ctrl shortcuts and grid events all lead
 * into these methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.carburant
{
    public partial class Form_maj_prix_carb : Form
    {
        /// <summary>
        /// True while the grid holds rows loaded by Nvo; Enregistrer, EnregistrerModif and the date
        /// checks in ultraGrid_AfterCellUpdate all branch on it.
        /// </summary>
        private bool _nvo;
        /// <summary>
        /// Only Modifier sets this, to true, after the user confirms; it sends Enregistrer into
        /// EnregistrerModif.
        /// </summary>
        private bool modif=false;
        /// <summary>
        /// Guards the fill-down loop in ultraGrid_AfterCellUpdate: writing pv_date_application into
        /// other rows raises AfterCellUpdate again, and this flag makes those nested calls skip
        /// both validation and copying.
        /// </summary>
        private bool _copieDate = false;
        /// <summary>
        /// Starts at a sentinel and is raised by Raz to the latest loaded pv_date_application; a
        /// new application date must be strictly after it.
        /// </summary>
        private DateTime date_max = Convert.ToDateTime("01/01/1900");
        /// <summary>
        /// Application date of the rows being edited; Modifier sets it and EnregistrerModif uses it
        /// as the date key of every UPDATE.
        /// </summary>
        private DateTime dateModif = Convert.ToDateTime("01/01/1900");
        public Form_maj_prix_carb()
        {
            InitializeComponent();
            // Applies the shared colour scheme once InitializeComponent has created the controls.
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Returns to browse mode: clears _nvo, reloads the full price list, makes a click select
        /// whole rows, hides the save button and recomputes date_max.
        /// </summary>
        void Raz()
        {
            try
            {

                _nvo = false;
                prix_carbuTableAdapter.Fill(this.carbu_DataSet.prix_carbu);
                ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                enr_toolStripButton2.Visible = false;
                // With an empty table date_max keeps its earlier value, so new dates are then only
                // compared with the sentinel.
                if (this.carbu_DataSet.prix_carbu.Rows.Count > 0)
                {
                    // Sorting by application date descending and taking the first row gives the
                    // latest date in the table.
                    date_max = this.carbu_DataSet.prix_carbu.OrderByDescending(x => x.pv_date_application).First().pv_date_application;
                }
            }
            catch (Exception ex)
            {

                // Errors go to RecupErreur.ClassErreur.Erreur with the current company name and
                // Program.maj; nothing is rethrown, so callers carry on.
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Switches to new-price entry: swaps the toolbar buttons so only save shows, loads the
        /// rows to price, sets _nvo and lets a click edit and select the cell text.
        /// </summary>
        void Nvo()
        {
            try
            {

                enr_toolStripButton2.Visible = true;
                nvo_toolStripButton2.Visible = false;
                // FillBy_date is called with the sentinel date; whatever rows that query returns
                // become the rows the user prices.
                prix_carbuTableAdapter.FillBy_date(this.carbu_DataSet.prix_carbu, Convert.ToDateTime("01/01/1900"));
                _nvo = true;
                ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                // Prefills each row's purchase price from the article's art_puaht, so T.MARGE(%)
                // is computed against that value until the user changes it.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in ultraGrid.Rows)
                {
                    item.Cells["pv_paht"].Value = item.Cells["art_puaht"].Value;
                }
                // Activating the first PV TTC cell fires ultraGrid_AfterCellActivate, which puts
                // it straight into edit mode.
                if (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Focus();
                    ultraGrid.Rows[0].Cells["pv_ttc"].Activate();
                }
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Saves the grid. With modif set it first runs EnregistrerModif, which uses its own
        /// connection and transaction; with _nvo set it writes every row in one transaction here.
        /// Returns false when the user refuses a date or an error occurs, and true otherwise,
        /// including when neither flag is set and nothing is written.
        /// </summary>
        bool Enregistrer()
        {
            // bd carries the command and connection built from the configured database settings;
            // the same command and parameters are reused for every row.
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (modif)
                { EnregistrerModif(); }
                if (_nvo)
                {

                    // Per row: insert a price for the (pv_art, pv_date_application) pair if none
                    // exists, otherwise overwrite the TTC, purchase price, modification date and
                    // user on the existing row.
                    string req = "if not exists (select pv_art from prix_vente where pv_art=@pv_art and pv_date_application=@pv_date_application ) " +
                                    " insert into prix_vente  ( pv_art,pv_ttc,pv_date_modif,pv_date_application,pv_date_fin,pv_util,pv_paht ) " +
                                    " values ( @pv_art,@pv_ttc,@pv_date_modif,@pv_date_application,@pv_date_fin,@pv_util,@pv_paht ) " +
                                    " else " +
                                    " update prix_vente set pv_ttc=@pv_ttc,pv_date_modif=@pv_date_modif,pv_util=@pv_util,pv_paht=@pv_paht where pv_art=@pv_art and pv_date_application=@pv_date_application ";

                    // Ends the article's open price, the one with a null pv_date_fin, at the new
                    // application date, but only when no row exists yet for that article and date.
                    // It must run before req: after the insert the exists test would be true, so
                    // the earlier price would stay open.
                    string req2 = "if not exists (select pv_art from prix_vente where pv_art=@pv_art and pv_date_application=@pv_date_application ) " +
                                    " update prix_vente set pv_date_fin=@pv_date_application " +
                                    " where pv_date_fin is null and pv_art=@pv_art";

                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                    // Parameters are declared once with DBNull and filled per row; @pv_util stays
                    // fixed to the current user.
                    bd.AjouterParam("@pv_art", DBNull.Value);
                    bd.AjouterParam("@pv_ttc", DBNull.Value);
                    bd.AjouterParam("@pv_date_modif", DBNull.Value);
                    bd.AjouterParam("@pv_date_application", DBNull.Value);
                    bd.AjouterParam("@pv_date_fin", DBNull.Value);
                    bd.AjouterParam("@pv_util", Utilisateur.Class_user._id);
                    bd.AjouterParam("@pv_paht", DBNull.Value);

                    // Rows are checked one by one inside the transaction, so a refusal on a later
                    // row also rolls back the rows already written, and the save is all or
                    // nothing.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in ultraGrid.Rows)
                    {
                        // An empty date cell makes Convert.ToDateTime throw, which the catch turns
                        // into a rollback and a false result.
                        DateTime date_app = Convert.ToDateTime(item.Cells["pv_date_application"].Value);
                        // A date before today only needs confirmation; answering No rolls back,
                        // closes and stops the save.
                        if (date_app < DateTime.Today)
                        {
                            if (MessageBox.Show("Vous avez mis comme date d'application : " + date_app.ToShortDateString() + " qui est antérieure à la date du jour : " + DateTime.Today.ToShortDateString() + "\nÊtes vous sûr(e) de vouloir entrer une telle date ? ", "PROBLEME DATE", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                bd.Trans.Rollback();
                                bd.Cmd.Connection.Close();
                                return false;
                            }
                        }
                        // A date on or before date_max is always refused, even after a Yes above;
                        // a date equal to date_max fails, and the next day passes.
                        if (date_app <= date_max)
                        {
                            MessageBox.Show("Vous avez mis comme date d'application : " + date_app.ToShortDateString() + " qui est antérieure à la dernière date " + date_max.ToShortDateString() + "\nCela n'est pas possible...  ", "PROBLEME DATE");
                            bd.Trans.Rollback();
                            bd.Cmd.Connection.Close();
                            return false;
                        }
                        bd.Cmd.Parameters["@pv_art"].Value = Convert.ToInt32(item.Cells["art_id"].Value);
                        bd.Cmd.Parameters["@pv_ttc"].Value = Convert.ToDecimal(item.Cells["pv_ttc"].Value);
                        bd.Cmd.Parameters["@pv_paht"].Value = Convert.ToDecimal(item.Cells["pv_paht"].Value);
                        bd.Cmd.Parameters["@pv_date_modif"].Value = DateTime.Now;
                        bd.Cmd.Parameters["@pv_date_application"].Value = Convert.ToDateTime(item.Cells["pv_date_application"].Value);
                        // The end date is sent only when the cell shows text; an empty cell sends
                        // NULL, so the new price stays open.
                        if (item.Cells["pv_date_fin"].Text.Trim() != "")
                        {
                            bd.Cmd.Parameters["@pv_date_fin"].Value = Convert.ToDateTime(item.Cells["pv_date_fin"].Value);
                        }
                        else
                        {
                            bd.Cmd.Parameters["@pv_date_fin"].Value = DBNull.Value;
                        }

                        bd.Cmd.CommandText = req2;
                        bd.Cmd.ExecuteNonQuery();
                        bd.Cmd.CommandText = req;
                        bd.Cmd.ExecuteNonQuery();
                    }
                    // Commit happens only once every row has passed its checks; disposing the form
                    // afterwards ends the session.
                    bd.Trans.Commit();

                    bd.Cmd.Connection.Close();
                    MessageBox.Show("Enregistrement effectué avec succès !");
                    this.Dispose();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Trans is null when the failure comes before BeginTransaction, for instance while
                // opening the connection.
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                // Close runs here again on every exit path, after the explicit closes above.
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Starts editing the prices that share the application date of the first selected row; the
        /// dates of the other selected rows are not read. After confirmation it sets modif, reloads
        /// the grid with that date's rows and shows the save button.
        /// </summary>
        void Modifier()
        {
            try
            {
                if (ultraGrid.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez sélectionner des lignes ayant la même date. ");
                    return;
                }
                _nvo = false;
                dateModif = Convert.ToDateTime(ultraGrid.Selected.Rows[0].Cells["pv_date_application"].Value);
                if (MessageBox.Show("Voulez vous modifier les prix au " + dateModif.ToShortDateString(), "Modification", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return; 
                }
                modif = true;
                prix_carbuTableAdapter.FillBy_date(this.carbu_DataSet.prix_carbu, dateModif);
                ultraGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
                // Chained assignment: both date columns get CellSelect while the rest of the grid
                // uses Edit; EnregistrerModif keys every update on dateModif, not on the cell
                // values.
                ultraGrid.DisplayLayout.Bands[0].Columns["pv_date_application"].CellClickAction =
                    ultraGrid.DisplayLayout.Bands[0].Columns["pv_date_fin"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
                enr_toolStripButton2.Visible = true;
                nvo_toolStripButton2.Visible = false;
            }
            catch (Exception ex)
            {

                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Writes the edited prices of dateModif as one UPDATE per grid row, keyed on art_id and
        /// dateModif, in one transaction. It writes nothing unless modif is set and _nvo is clear.
        /// On success it commits, disposes the form and returns true; on error it rolls back, logs
        /// and returns false.
        /// </summary>
        bool EnregistrerModif()
        {
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                if (modif && !_nvo)
                {

                    string req = "" +
                                    " update prix_vente set pv_ttc=@pv_ttc,pv_date_modif=@pv_date_modif,pv_util=@pv_util,pv_paht=@pv_paht where pv_art=@pv_art and pv_date_application=@pv_date_application ";


                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                    bd.AjouterParam("@pv_art", DBNull.Value);
                    bd.AjouterParam("@pv_ttc", DBNull.Value);
                    // pv_date_modif is stamped once for the whole batch, so every row updated in
                    // one save gets the same timestamp.
                    bd.AjouterParam("@pv_date_modif", DateTime.Now);
                    bd.AjouterParam("@pv_date_application", dateModif);
                    bd.AjouterParam("@pv_date_fin", DBNull.Value);
                    bd.AjouterParam("@pv_util", Utilisateur.Class_user._id);
                    bd.AjouterParam("@pv_paht", DBNull.Value);

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in ultraGrid.Rows)
                    {

                        // An empty art_id or price cell makes these conversions throw, which rolls
                        // back every row of the batch.
                        bd.Cmd.Parameters["@pv_art"].Value = Convert.ToInt32(item.Cells["art_id"].Value);
                        bd.Cmd.Parameters["@pv_ttc"].Value = Convert.ToDecimal(item.Cells["pv_ttc"].Value);
                        bd.Cmd.Parameters["@pv_paht"].Value = Convert.ToDecimal(item.Cells["pv_paht"].Value);

                        if (item.Cells["pv_date_fin"].Text.Trim() != "")
                        {
                            bd.Cmd.Parameters["@pv_date_fin"].Value = Convert.ToDateTime(item.Cells["pv_date_fin"].Value);
                        }
                        else
                        {
                            bd.Cmd.Parameters["@pv_date_fin"].Value = DBNull.Value;
                        }
                        bd.Cmd.CommandText = req;
                        bd.Cmd.ExecuteNonQuery();
                    }
                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    MessageBox.Show("Enregistrement effectué avec succès !");
                    this.Dispose();
                }
                return true;
            }
            catch (Exception ex)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Deletes the selected price rows, provided the earliest selected date is not before d2.
        /// For each row it deletes that article's price at that date and reopens the price that had
        /// been ended at that date, reversing the ending done by req2 in Enregistrer. It all runs
        /// in one transaction, and success disposes the form.
        /// </summary>
        bool Supprimer()
        {
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // d1 becomes the earliest application date among the selected rows, starting from
                // a far-off sentinel; with nothing selected it stays at the sentinel and the check
                // below passes.
                DateTime d1 = Convert.ToDateTime("31/12/2050");
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in ultraGrid.Selected.Rows)
                {
                    if (Convert.ToDateTime(r.Cells["pv_date_application"].Value) < d1)
                    {
                        d1 = Convert.ToDateTime(r.Cells["pv_date_application"].Value);
                    }
                }
                // The filter compares the column with itself, so it keeps every row whose date is
                // not null; d2 is the date of the first such row in table order. An empty table
                // makes [0] throw into the catch.
                DateTime d2 = Convert.ToDateTime(this.carbu_DataSet.prix_carbu.Select("pv_date_application>=pv_date_application")[0]["pv_date_application"]);
                if (d1 < d2)
                {
                    MessageBox.Show("Les lignes que vous sélectionnez doivent posséder les dates d'application maximum ( dernières lignes) ");
                    return false;
                }

                string req = "" +
                                " delete from prix_vente  where pv_art=@pv_art and pv_date_application=@pv_date_application ";

                // Run after each delete: a row of the same article whose pv_date_fin equals the
                // deleted application date gets a null end again. Deleting the price that applies
                // from date B reopens the earlier price that Enregistrer had ended at B.
                string req2 = "" +
                                 " update prix_vente set pv_date_fin=null  where pv_date_fin=@pv_date_application and pv_art=@pv_art";

                bd.Cmd.Connection.Open();
                bd.Trans = bd.Cmd.Connection.BeginTransaction();
                bd.Cmd.Transaction = bd.Trans;
                BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                bd.AjouterParam("@pv_art", DBNull.Value);
                bd.AjouterParam("@pv_ttc", DBNull.Value);
                bd.AjouterParam("@pv_date_modif", DBNull.Value);
                bd.AjouterParam("@pv_date_application", DBNull.Value);
                bd.AjouterParam("@pv_date_fin", DBNull.Value);
                bd.AjouterParam("@pv_util", Utilisateur.Class_user._id);
                bd.AjouterParam("@pv_paht", DBNull.Value);

                // The loop reads from the grid's selection, which the transaction does not change,
                // so every selected row is processed before the commit.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in ultraGrid.Selected.Rows)
                {
                    DateTime dCour = Convert.ToDateTime(item.Cells["pv_date_application"].Value);
                    bd.Cmd.Parameters["@pv_art"].Value = Convert.ToInt32(item.Cells["art_id"].Value);
                    bd.Cmd.Parameters["@pv_date_application"].Value = dCour;
                    if (item.Cells["pv_date_fin"].Text.Trim() != "")
                    {
                        bd.Cmd.Parameters["@pv_date_fin"].Value = Convert.ToDateTime(item.Cells["pv_date_fin"].Value);
                    }
                    else
                    {
                        bd.Cmd.Parameters["@pv_date_fin"].Value = DBNull.Value;
                    }
                    bd.Cmd.CommandText = req;
                    bd.Cmd.ExecuteNonQuery();
                    bd.Cmd.CommandText = req2;
                    bd.Cmd.ExecuteNonQuery();
                }
                bd.Trans.Commit();

                bd.Cmd.Connection.Close();
                MessageBox.Show("Supression effectuée avec succès !");
                this.Dispose();
                return true;
            }
            catch (Exception ex)
            {
                if (bd.Trans != null)
                    bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
                return false;
            }
            finally
            {
                bd.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prints the grid only when it has rows. Margins are in hundredths of an inch, so 40 gives
        /// 0.4 inch on each side. The form title is centred in the header, the print date sits on
        /// the right and the company name with its raison sociale on the left. The page is printed
        /// only if the print dialog returns OK.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    int i = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = i;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = i;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = i;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = i;

                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The two leading newlines place the side texts two lines below the top of the
                    // header.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Proposes the form title as the file name, with '/' swapped for '_' because Windows file
        /// names cannot contain '/', and exports the grid to the chosen path. With ExportFormulas
        /// off, the T.MARGE(%) column is written as values rather than as a formula.
        /// </summary>
        void Excel()
        {
            try
            {

                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);

                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Form_maj_prix_carb_Load(object sender, EventArgs e)
        {

            // Loads the full price list as soon as the form opens.
            Raz();
        }

        private void Nvo_toolStripButton2_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        private void Enr_toolStripButton2_Click(object sender, EventArgs e)
        {

            // The return value is ignored; after a refused date the grid keeps its contents, so
            // the user can correct it and save again.
            Enregistrer();
        }

        /// <summary>
        /// KeyPreview is on, so these Ctrl shortcuts reach the form even while the grid has focus.
        /// Ctrl+X exports instead of cutting, and Ctrl+N and Ctrl+S call Nvo or Enregistrer even
        /// when the matching toolbar button is hidden.
        /// </summary>
        private void Form_maj_prix_carb_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.N && e.Control)
                {
                    Nvo();
                }
                if (e.KeyCode == Keys.S && e.Control)
                {
                    Enregistrer();
                }
                if (e.KeyCode == Keys.X && e.Control)
                {
                    Excel();
                }
                if (e.KeyCode == Keys.P && e.Control)
                {
                    Imprimer();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// During new-price entry, validates a date typed into pv_date_application and copies it
        /// into every row whose date is still empty. Checks run in order: not the 1st of the month
        /// asks for confirmation, before today asks for confirmation, and on or before date_max is
        /// refused. A No or a refusal clears the cell and returns before any copying.
        /// </summary>
        private void ultraGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            try
            {

                if (_nvo && !_copieDate && e.Cell.Column.Key == "pv_date_application")
                {
                    if (e.Cell.Value != null && e.Cell.Value != DBNull.Value)
                    {
                        DateTime date_app = Convert.ToDateTime(e.Cell.Value);
                        if (date_app.Day != 1)
                        {
                            if (MessageBox.Show("Vous avez mis comme date d'application : " + date_app.ToShortDateString() + " qui n'est pas le 1er jour du mois...\nÊtes vous sûr(e) de vouloir entrer une telle date ? ", "PROBLEME DATE", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                // Clearing the cell raises AfterCellUpdate again with DBNull; that
                                // nested call skips the checks, and its fill-down finds only empty
                                // values to copy, so no cell changes.
                                e.Cell.Value = DBNull.Value;
                                return;
                            }
                        }
                        if (date_app < DateTime.Today)
                        {
                            if (MessageBox.Show("Vous avez mis comme date d'application : " + date_app.ToShortDateString() + " qui est antérieure à la date du jour : " + DateTime.Today.ToShortDateString() + "\nÊtes vous sûr(e) de vouloir entrer une telle date ? ", "PROBLEME DATE", MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                e.Cell.Value = DBNull.Value;
                                return;
                            }
                        }
                        if (date_app <= date_max)
                        {
                            MessageBox.Show("Vous avez mis comme date d'application : " + date_app.ToShortDateString() + " qui est antérieure à la dernière date " + date_max.ToShortDateString() + "\nCela n'est pas possible...  ", "PROBLEME DATE");
                            e.Cell.Value = DBNull.Value;
                            return;
                        }
                    }
                    // Set before the loop so the updates it makes do not re-enter validation, and
                    // reset in finally even if a write throws.
                    _copieDate = true;
                    try
                    {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow item in ultraGrid.Rows)
                        {
                            // Only empty cells are filled, so dates already typed for other
                            // articles are kept; entering a date in the first of four empty rows
                            // fills the other three.
                            if (item.Cells["pv_date_application"].Text.Trim() == "")
                            {
                                item.Cells["pv_date_application"].Value = e.Cell.Value;
                            }
                        }
                    }
                    finally
                    {
                        _copieDate = false;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {

                // Enter on a price cell stores the typed text as a decimal, then Tab is sent to
                // move on; on other cells Enter only sends Tab. A null ActiveCell throws into the
                // catch.
                if (e.KeyCode == Keys.Enter)
                {
                    // on met au format français pour pouvoir inserer dans la bd ( sinon il verra le . pour un string en position 2)
                    if (ultraGrid.ActiveCell.Column.Key == "pv_ttc" || ultraGrid.ActiveCell.Column.Key=="pv_paht")
                    { ultraGrid.ActiveCell.Value = Convert.ToDecimal(ultraGrid.ActiveCell.Text.Replace(".", ",")); }
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
            
        private void ultraGrid_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {
           
        }

        /// <summary>
        /// Puts an activated cell straight into edit mode; a cell that cannot be edited gets a Tab
        /// instead, which activates the next cell and runs this handler again.
        /// </summary>
        private void ultraGrid_AfterCellActivate(object sender, EventArgs e)
        {
            try
            {

                if (ultraGrid.ActiveCell.CanEnterEditMode)
                {
                    ultraGrid.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                }
                else
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraGrid_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
         
        }

        private void ultraGrid_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            
        }

        private void ultraGrid_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {
           
        }

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Turns a typed '.' into ',' in every column, dates included, so decimals use the comma
        /// that the conversion in ultraGrid_KeyDown expects.
        /// </summary>
        private void UltraGrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
            {
                e.KeyChar = ',';
            }
        }

        /// <summary>
        /// Always cancels the grid's own removal; rows leave only through Supprimer after a Yes,
        /// which deletes in the database and disposes the form.
        /// </summary>
        private void UltraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                e.Cancel = true;
                if (MessageBox.Show("Supprimer les lignes sélectionnées ?", "Supression", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Supprimer();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void SupprimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same confirmation and Supprimer call as the Delete key path; Supprimer catches and
            // logs its own errors.
            if (MessageBox.Show("Supprimer les lignes sélectionnées ?", "Supression", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Supprimer();
            }
        }

        private void ModifierToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Modifier logs its own errors; this catch only sees what escapes its try.
                Modifier();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
