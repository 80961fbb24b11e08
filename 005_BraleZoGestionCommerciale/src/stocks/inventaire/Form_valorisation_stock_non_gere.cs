/*
 * Lets the user pick a month-end date, loads each article's value of non-managed stock at that
 * date into the grid, and saves the values typed in the Valeur column to position_stock. The Load
 * handler limits the date editor to the range from the start of the current fiscal year to the
 * latest end of a closed cash register. Charger snaps the date to a month end, checks it against
 * the lock and situation dates, then stores it in _date and fills the dataset. Enregistrer checks
 * _date again and upserts every row that has a value, all in one transaction. Keyboard handlers
 * and toolbar buttons drive printing, Excel export and saving, while the grid handlers step focus
 * from one editable cell to the next.
 */
using BraleZo.BD;
using BraleZo.ComptaPaye;
using BraleZo.RecupErreur;
using BraleZo.Utilisateur;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data.Common;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.inventaire
{
    public partial class Form_valorisation_stock_non_gere : Form
    {

        /// <summary>
        /// Shared by Charger and Enregistrer; until Charger gets past its checks, it holds the end
        /// of the current fiscal year.
        /// </summary>
        DateTime _date = Class_societe._date_fin_exo_courant;

        public Form_valorisation_stock_non_gere()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        void Charger()
        {
            try
            {
                DateTime date = deb_ultraDateTimeEditor2.DateTime;
                // The next day is the 1st only when the picked date is already the last day of its
                // month, so month-end dates are left unchanged.
                date = date.AddDays(1);
                if (date.Day != 1)
                {
                    date = deb_ultraDateTimeEditor2.DateTime;
                    // Snap to the month end, e.g. picked 15 March: 15 - 15 + 1 gives 1 March, plus
                    // one month gives 1 April, minus one day gives 31 March.
                    date = date.AddDays(-deb_ultraDateTimeEditor2.DateTime.Day + 1);
                    date = date.AddMonths(1);
                    deb_ultraDateTimeEditor2.DateTime = date.AddDays(-1);
                }
                // _date takes the snapped date with no time part only once the checks below pass,
                // and Enregistrer saves against it. If they return early, _date keeps the date of
                // the rows still shown in the grid.
                date = deb_ultraDateTimeEditor2.DateTime.Date;
                // Uses <=, so the lock date itself is refused as well as every earlier date.
                if (date <= Class_societe._verrou)
                {
                    MessageBox.Show("Vous ne pouvez pas valoriser de stock à une date antérieure au verrouillage ou date de situation !");
                    return;
                }
                // A date on or before the accounting situation date needs explicit confirmation;
                // answering No leaves the grid and _date unchanged.
                if (Class_societe._date_situation >= date)
                {
                    if (MessageBox.Show("Une situation comptable a été faite au " + Class_societe._date_situation.ToShortDateString() + "\nÊtes vous sûr(e) de vouloir saisir un inventaire avant cette date ? cela va modifier la valeur du stock final...", "DATE DE SITUATION COMPTABLE AU " + Class_societe._date_situation.ToShortDateString(), MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return;
                    }
                }
                _date = date;
                this.Text = "VALORISATION DU STOCK NON GERE AU " + _date.ToShortDateString();
                // The table adapter clears the table before filling, so rows from a previous date
                // are replaced, not appended.
                val_stock_non_gereTableAdapter.Fill(dataSet_stock.val_stock_non_gere, _date);
                if (ultraGrid.Rows.Count > 0)
                {
                    ultraGrid.Focus();
                    // Activating the read-only Id cell triggers UltraGrid_AfterCellActivate, which
                    // tabs on toward the editable Valeur cell.
                    ultraGrid.Rows[0].Cells["art_id"].Activate();
                }
                else
                {
                    MessageBox.Show("Pas d'article non géré en stock trouvé !");
                }
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version_courante);
            }
        }

        /// <summary>
        /// Returns true only after a commit; every refusal, rollback or caught exception returns
        /// false.
        /// </summary>
        public bool Enregistrer()
        {
            ClassBD classBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Checked again because the grid rows were loaded for _date, and this is the date
                // the save writes against.
                if (_date <= Class_societe._verrou)
                {
                    MessageBox.Show("Vous ne pouvez pas valoriser de stock à une date antérieure au verrouillage !");
                    return false;
                }
                if (Class_societe._date_situation >= _date)
                {
                    if (MessageBox.Show("Une situation comptable a été faite au " + Class_societe._date_situation.ToShortDateString() + "\nÊtes vous sûr(e) de vouloir saisir un inventaire avant cette date ? cela va modifier la valeur du stock final...", "DATE DE SITUATION COMPTABLE AU " + Class_societe._date_situation.ToShortDateString(), MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        return false;
                    }
                }
                // The transaction is attached to the command so that every row written in the loop
                // commits or rolls back as one unit.
                classBD.Cmd.Connection.Open();
                classBD.Trans = classBD.Cmd.Connection.BeginTransaction();
                classBD.Cmd.Transaction = classBD.Trans;
                ClassBD.ChargerUtilCour(classBD, Class_user._id);
                // Upsert keyed on article, stock and date: inserts a new position when none
                // exists, otherwise resets its quantity to 1 and overwrites its value.
                classBD.Cmd.CommandText = "if not exists (select ps_art from position_stock where ps_art=@ps_art and ps_stock=@ps_stock and ps_date=@ps_date)  insert into position_stock (ps_art,ps_ref,ps_stock,ps_qte,ps_valeur,ps_date,ps_caisse)  values (@ps_art,@ps_ref,@ps_stock,@ps_qte,@ps_valeur,@ps_date,@ps_caisse)  else update position_stock set  ps_qte=1,ps_valeur=@ps_valeur  where  ps_art=@ps_art and ps_stock=@ps_stock and ps_date=@ps_date";
                // Parameters are added once with fixed or null values. Only @ps_art and @ps_valeur
                // change per row, and stock and quantity are always 1.
                classBD.AjouterParam("@ps_art", DBNull.Value);
                classBD.AjouterParam("@ps_ref", DBNull.Value);
                classBD.AjouterParam("@ps_stock", 1);
                classBD.AjouterParam("@ps_qte", 1);
                classBD.AjouterParam("@ps_valeur", DBNull.Value);
                classBD.AjouterParam("@ps_date", _date.Date);
                classBD.AjouterParam("@ps_caisse", DBNull.Value);
                foreach (UltraGridRow row in ultraGrid.Rows)
                {

                    decimal num = default(decimal);
                    // Rows with an empty value are skipped, so any existing position for that
                    // article and date stays as it is.
                    if (row.Cells["ps_valeur"].Value != null && row.Cells["ps_valeur"].Value != DBNull.Value)
                    {
                        classBD.Cmd.Parameters["@ps_art"].Value = Convert.ToInt32(row.Cells["art_id"].Value);
                        num = Convert.ToDecimal(row.Cells["ps_valeur"].Value);
                        // Zero is accepted. A negative value rolls back the whole batch, including
                        // rows already executed in this loop.
                        if (num < 0m)
                        {
                            MessageBox.Show("Valeur négative impossible !!!! veuillez corriger ça ! Enregistrement annulé !");
                            classBD.Trans.Rollback();
                            classBD.Cmd.Connection.Close();
                            return false;
                        }
                        classBD.Cmd.Parameters["@ps_valeur"].Value = num;
                        classBD.Cmd.ExecuteNonQuery();
                    }
                }
                classBD.Trans.Commit();
                classBD.Cmd.Connection.Close();
                MessageBox.Show("Enregistrement effectué avec succès !");
                return true;


            }
            catch (DbException ex)
            {
                // Trans is null if the failure happened before BeginTransaction, for example when
                // opening the connection.
                if (classBD.Trans != null)
                    classBD.Trans.Rollback();
                classBD.Cmd.Connection.Close();
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " " + Class_societe._version_courante);
                return false;
            }
            catch (Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version_courante);
                return false;
            }
            finally
            {
                // Runs on every path, including the early returns, after the branches above have
                // already closed the connection.
                classBD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Prints nothing when the grid is empty. The centre header reuses the form title, which
        /// Charger sets to include the valuation date.
        /// </summary>
        void Imprimer()
        {
            try
            {
                if (ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                    // side.
                    int num = 40;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = num;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = num;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = num;
                    ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = num;
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version_courante);
            }
        }

        void Excel()
        {
            try
            {
                // The title contains a short date that may include '/', which is not allowed in a
                // file name, e.g. "…AU 31/03/2024" becomes "…AU 31_03_2024.xlsx".
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cell values are exported as plain values rather than as Excel formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version_courante);
            }
        }

        /// <summary>
        /// Sets the date editor's bounds and initial date before the user loads anything; the
        /// connection is closed in finally whether or not the query fails.
        /// </summary>
        private void Form_valorisation_stock_non_gere_Load(object sender, EventArgs e)
        {
            ClassBD classBD = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                deb_ultraDateTimeEditor2.MinDate = Class_societe._date_deb_exo_courant;
                classBD.Cmd.CommandText = "select max(cais_fin) from caisse where cais_date_cloture is not null";
                classBD.Cmd.Connection.Open();
                // The latest end date among cash registers that have a closing date sets the
                // editor's upper bound.
                DateTime dateTime = Convert.ToDateTime(classBD.Cmd.ExecuteScalar());
                deb_ultraDateTimeEditor2.MaxDate = dateTime.Date;
                // Compared with the full value including time, while MaxDate above uses only the
                // date part.
                if (Class_societe._date_fin_exo_courant <= dateTime)
                {
                    deb_ultraDateTimeEditor2.DateTime = Class_societe._date_fin_exo_courant;
                }
                else
                {
                    // Subtracting the day number gives the last day of the previous month, e.g. 20
                    // May minus 20 days is 30 April, so the default is a completed month.
                    deb_ultraDateTimeEditor2.DateTime = dateTime.AddDays(-dateTime.Day);
                }
                this.ActiveControl = deb_ultraDateTimeEditor2;
                deb_ultraDateTimeEditor2.SelectAll();
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version_courante);
            }
            finally
            {
                classBD.Cmd.Connection.Close();
            }
        }

        /// <summary>
        /// The form has KeyPreview set, so Ctrl+P, Ctrl+X and Ctrl+S reach this handler even while
        /// the grid or the editor has focus.
        /// </summary>
        private void Form_valorisation_stock_non_gere_KeyDown(object sender, KeyEventArgs e)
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
                    else if (e.KeyCode == Keys.S)
                    {
                        // The result is ignored here; the user sees the outcome through
                        // Enregistrer's own messages.
                        Enregistrer();
                    }
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version_courante);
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

        private void Ok_date_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        /// <summary>
        /// Enter only moves focus to the OK button, and a further press or click runs Charger.
        /// </summary>
        private void Deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ok_date_ultraButton1.Focus();
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version_courante);
            }
        }

        /// <summary>
        /// Trims the typed text and turns '.' into ',' before it is committed, e.g. "12.5" becomes
        /// "12,5", so a value typed with a point is stored with a comma.
        /// </summary>
        private void UltraGrid_BeforeExitEditMode(object sender, Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventArgs e)
        {
            try
            {
                if (ultraGrid.ActiveCell.Text.Trim() != "")
                {
                    ultraGrid.ActiveCell.Value = ultraGrid.ActiveCell.Text.Trim().Replace(".", ",");
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version_courante);
            }
        }

        /// <summary>
        /// Together with UltraGrid_KeyDown, this makes focus skip read-only cells (Id, Article,
        /// Famille) and open editable ones directly in edit mode.
        /// </summary>
        private void UltraGrid_AfterCellActivate(object sender, EventArgs e)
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
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version_courante);
            }
        }

        /// <summary>
        /// Enter acts like Tab, moving to the next cell, where UltraGrid_AfterCellActivate decides
        /// whether to edit it or skip it.
        /// </summary>
        private void UltraGrid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (System.Exception ex)
            {
                ClassErreur.Erreur(ex.ToString(), Class_societe._nom_courant + " v." + Class_societe._version_courante);
            }
        }

        /// <summary>
        /// Same path as Ctrl+S, with the returned flag ignored.
        /// </summary>
        private void Enr_toolStripButton_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }
    }
}
