/*
 * Shows the lab reservations that are not yet invoiced, each with its items and its payments as
 * child rows. The user can filter the list by client name prefix or by delivery date range, print
 * it, export it to Excel, and open a reservation sheet. Raz loads the three tables. Each filter
 * change resets the binding source filter and then calls Reste_r, which colours the rows and fills
 * in the unbound RESTE column. Sheets opened from here call Raz again when they close, so the list
 * is refetched. The _modif flag decides whether new reservations can be created and is passed on
 * to each sheet opened for editing.
 */
using System;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets.DataSet_reservation_laboTableAdapters;

namespace BraleZo.GestionCommerciale.clients.reservation_labo
{
    public partial class Form_reservations_labo : Form
    {
        /// <summary>
        /// When false, Raz hides the new-reservation button and Nvo does nothing. charger copies
        /// the value to each sheet it opens. The parameterless constructor leaves it false.
        /// </summary>
        bool _modif;
        public Form_reservations_labo()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }

        public Form_reservations_labo(bool modif)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this._modif = modif;
        }

        /// <summary>
        /// Fills the parent table and both child tables with their not-invoiced rows. Reste_r must
        /// run after the fill because the RESTE values and row colours belong to grid rows that the
        /// fill rebuilds. The current binding source filter is left as it is.
        /// </summary>
        private void Raz()
        {
            try
            {
                liste_reservationTableAdapter.FillBynonfacture(dataSet_reservation_labo.liste_reservation);
                elem_reservation_client_laboTableAdapter.FillBynonfacture(dataSet_reservation_labo.elem_reservation_client_labo);
                reglement_reservationTableAdapter.FillBynonfacture(dataSet_reservation_labo.reglement_reservation);
                this.ActiveControl = cli_ultraTextEditor1;
                // The button is only hidden here and is never shown again by this form.
                if (_modif == false)
                {
                    nvo_toolStripButton.Visible = false;
                }
                Reste_r();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Walks the top-level grid rows, so only rows that pass the current filter are handled.
        /// Rows whose res_fini is "O" turn green. The balance is TTC minus deposit minus every
        /// payment in the payments child band. For example, TTC 120, deposit 20 and payments of 30
        /// and 50 leave 20, which is written in orange. When the balance is zero or negative, RESTE
        /// is left untouched.
        /// </summary>
        private void Reste_r()
        {
            try
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow R in ultraGrid.Rows)
                {
                    // An empty or blank res_fini is skipped before it is compared with "O".
                    if (R.Cells["res_fini"].Text.Trim().Length > 0)
                    {
                        if (R.Cells["res_fini"].Text == "O")
                        {
                            R.Appearance.BackColor = System.Drawing.Color.Green;
                        }
                    }
                    decimal reste = System.Convert.ToDecimal(R.Cells["res_ttc"].Value) - System.Convert.ToDecimal(R.Cells["res_accompte"].Value);
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow R1 in R.ChildBands["liste_reservation_reglement_reservation"].Rows)
                    {
                        reste -= System.Convert.ToDecimal(R1.Cells["rrc_montant"].Value);
                    }
                    if (reste > 0)
                    {
                        R.Cells["RESTE"].Value = reste;
                        R.Cells["RESTE"].Appearance.BackColor = System.Drawing.Color.Orange;
                    }

                }
           }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Builds a DataView LIKE prefix filter on the client name. Single quotes are doubled so
        /// that D'Ar becomes pers_nom like 'D''Ar%'. Empty text gives like '%'. Assigning Filter
        /// replaces any date-period filter instead of adding to it.
        /// </summary>
        private void filtrer()
        {
            try
            {
                string filtre = " pers_nom like '" + cli_ultraTextEditor1.Text.Trim().Replace("'", "''") + "%'";
                this.listereservationBindingSource.Filter = filtre;
                Reste_r();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
      

        /// <summary>
        /// Opens an empty sheet as a child of the same MDI parent. Closing it triggers Raz so a new
        /// reservation appears in the list. Ctrl+N also goes through this check, so the shortcut
        /// does nothing when _modif is false.
        /// </summary>
        private void Nvo()
        {
            try
            {
                if (_modif)
                {
                    Form_fiche_reservation_labo fiche_reservation1 = new Form_fiche_reservation_labo();
                    fiche_reservation1.FormClosed += resa_FormClosed;
                    fiche_reservation1.MdiParent = this.MdiParent;
                    fiche_reservation1.Show();
                }
            }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Refetches everything after a sheet closes, so edits to reservations and payments show
        /// up.
        /// </summary>
        private void resa_FormClosed(object sender,FormClosedEventArgs e)
        {
            try
            {
                Raz();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// The active row must also be selected. The grid's RowSelect click action selects a row
        /// when it is clicked. Its res_id is the key passed to the sheet.
        /// </summary>
        private void charger()
        {
            try
            {
                if (ultraGrid.ActiveRow != null && ultraGrid.ActiveRow.Selected)
                { 
                    Form_fiche_reservation_labo fiche_reservation1 = new Form_fiche_reservation_labo(Convert.ToInt32(ultraGrid.ActiveRow.Cells["res_id"].Value));
                    fiche_reservation1._modif = this._modif;
                    fiche_reservation1.FormClosed += resa_FormClosed;
                    fiche_reservation1.MdiParent = this.MdiParent;
                    fiche_reservation1.Show();
                }
                else
                {
                    MessageBox.Show("Vous devez sélectionner une réservation !");
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        /// <summary>
        /// Does nothing when the grid has no rows. PrintDocument margins are in hundredths of an
        /// inch, so 40 gives about 0.4 inch on each side. The two leading line breaks drop the left
        /// and right header texts below the centred title. The grid is fitted to one page width,
        /// and printing starts only if the print dialog returns OK.
        /// </summary>
        private void Imprimer()
        {
            try
            {
                if (this.ultraGrid.Rows.Count != 0)
                {
                    int l_marge = 40;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = l_marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = l_marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = l_marge;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = l_marge;
                    this.ultraGridPrintDocument1.DocumentName = this.Text;
                    this.ultraGridPrintDocument1.Header.TextCenter = this.ultraGridPrintDocument1.DocumentName;
                    this.ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    this.ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";
                    this.printDialog1.Document = this.ultraGridPrintDocument1;
                    if (this.printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        this.ultraGridPrintDocument1.Print();
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // A slash is not allowed in a file name, so it is replaced. The current title
                // gives "RESERVATIONS LABO.xlsx".
                this.saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Exports the computed Mt. TTC column as values instead of as spreadsheet
                    // formulas.
                    this.ultraGridExcelExporter1.ExportFormulas = false;
                    this.ultraGridExcelExporter1.Export(ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }

        }
        /// <summary>
        /// Adding one day with a strict less-than keeps the whole end day. For a start of 01/03 and
        /// an end of 05/03, the filter keeps rows from 01/03 up to, but not including, 06/03. Dates
        /// are turned into short-date strings in the current culture. This filter replaces the name
        /// filter, and the rows are sorted by delivery date.
        /// </summary>
        private void filtrer_periode()
        {
            try
            {
                listereservationBindingSource.Filter = " res_date_prevue>='" + deb_ultraDateTimeEditor2.DateTime.ToShortDateString() + "' and res_date_prevue<'" + fin_ultraDateTimeEditor1.DateTime.AddDays(1).ToShortDateString() + "'";
                listereservationBindingSource.Sort = "res_date_prevue asc";
                Reste_r();
             }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        private void Supprimer()
        {
          
        }

        private void Form_reservations_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void cli_ultraTextEditor1_TextChanged(object sender, EventArgs e)
        {
            filtrer();    
        }

        private void ultraGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            charger();
        }

        private void nvo_toolStripButton_Click(object sender, EventArgs e)
        {
            Nvo();
        }

        /// <summary>
        /// KeyPreview is set on the form, so Ctrl+P, Ctrl+X and Ctrl+N reach this handler even when
        /// a child control has the focus.
        /// </summary>
        private void Form_reservations_KeyDown(object sender, KeyEventArgs e)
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
                    else if (e.KeyCode==Keys.N)
                    {
                        Nvo();
                    }
                }
             }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            filtrer_periode();
        }

        /// <summary>
        /// Enter moves the focus from the start date to the end date, then to the OK button, so a
        /// period can be typed without the mouse.
        /// </summary>
        private void deb_ultraDateTimeEditor2_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    fin_ultraDateTimeEditor1.Focus();
                }
             }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void fin_ultraDateTimeEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    ultraButton1.Focus();
                }
            }
             catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// Keeps the end date on or after the start date. Moving the start to 10/03 while the end
        /// is 05/03 sets the end to 10/03. Only a change to the start date triggers this.
        /// </summary>
        private void deb_ultraDateTimeEditor2_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.deb_ultraDateTimeEditor2.DateTime.Date > this.fin_ultraDateTimeEditor1.DateTime.Date)
                {
                    this.fin_ultraDateTimeEditor1.DateTime = this.deb_ultraDateTimeEditor2.DateTime.Date;
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        /// <summary>
        /// The child-table adapters are created here rather than in InitializeComponent, and only
        /// Raz uses them.
        /// </summary>
        private datasets.DataSet_reservation_laboTableAdapters.elem_reservation_client_laboTableAdapter elem_reservation_client_laboTableAdapter = new datasets.DataSet_reservation_laboTableAdapters.elem_reservation_client_laboTableAdapter();

        private datasets.DataSet_reservation_laboTableAdapters.reglement_reservationTableAdapter reglement_reservationTableAdapter = new datasets.DataSet_reservation_laboTableAdapters.reglement_reservationTableAdapter();

        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        private void suppr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Supprimer();
        }

        /// <summary>
        /// When the grid is about to ask for confirmation, the prompt is suppressed and the delete
        /// is cancelled. A delete that asks for no prompt goes ahead.
        /// </summary>
        private void ultraGrid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            try
            {
                if (e.DisplayPromptMsg)
                {
                    e.DisplayPromptMsg = false;
                    e.Cancel = true;
                }
            }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    }
}
