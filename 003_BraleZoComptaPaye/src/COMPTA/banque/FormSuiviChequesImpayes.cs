/*
 * Shows unpaid-cheque follow-up records in a two-level grid, each record with its dated bank
 * returns and re-presentations, and lets the user filter, print, export to Excel and close
 * selected records. On load, Raz fills the state list used by the ETAT column and then loads
 * either every non-closed record or only the record given to the second constructor. Each load
 * fills the parent table before its child dates and then calls NBRejets, which reads the grid rows
 * built from that data to count rejections and colour each row. Closing runs one transaction of
 * updates and then reloads through Raz, so the same load mode is kept.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

namespace BraleZo.ComptaPaye.COMPTA.banque
{
    public partial class FormSuiviChequesImpayes : Form
    {
        /// <summary>
        /// Record to open; 0 means no record was given, and Raz then loads all non-closed records
        /// instead of one.
        /// </summary>
        int ln_id = 0;
        /// <summary>
        /// Holds the code/label pairs behind fourn_ultraDropDown1; each Raz call fills it again.
        /// </summary>
        DataTable dt_mode_regl = new DataTable();
        public FormSuiviChequesImpayes()
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// Opens the form on a single record; ChargerId uses this value for both the parent and the
        /// child fill.
        /// </summary>
        public FormSuiviChequesImpayes(int ln_id)
        {
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            this.ln_id = ln_id;
        }

        void Raz()
        {
            try
            {
                BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                // The list pairs 'B' and 'R' with every mode_reglement id turned into varchar, so
                // all ids share one text type and can match the text codes stored in sci_etat.
                bd.Cmd.CommandText = "select 'B' as id , 'EN BANQUE' as lib " +
                    " union select 'R' as id , 'REJETE' as lib " +
                    "union select convert(varchar,mr_id) as id, mr_libelle as lib from mode_reglement";
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(dt_mode_regl);
                // The grid's sci_etat column is bound to this drop-down by name, so cells show the
                // label while storing the id.
                fourn_ultraDropDown1.DataSource = dt_mode_regl;
                fourn_ultraDropDown1.DisplayMember = "lib";
                fourn_ultraDropDown1.ValueMember = "id";
                if (ln_id == 0)
                {
                    ChargerNonClos();
                }
                else
                {
                    ChargerId();
                }
             }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(),Variables.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void ChargerTout()
        {
            try
            {
                // The child dates table is cleared before its parent and filled after it, so every
                // date row can attach to a parent row already present.
                dataSet2.suivi_cheque_impaye_dates.Clear();
                dataSet2.suivi_cheq_impaye.Clear();
                suivi_cheq_impayeTableAdapter.Fill(dataSet2.suivi_cheq_impaye);
                suivi_cheque_impaye_datesTableAdapter.Fill(dataSet2.suivi_cheque_impaye_dates);
                // Must run after the fills, because it reads the grid rows created from the fresh
                // data.
                NBRejets();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Variables.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void ChargerNonClos()
        {
            try
            {
                dataSet2.suivi_cheque_impaye_dates.Clear();
                dataSet2.suivi_cheq_impaye.Clear();
                suivi_cheq_impayeTableAdapter.FillByNonClos(dataSet2.suivi_cheq_impaye);
                suivi_cheque_impaye_datesTableAdapter.FillByNonClos(dataSet2.suivi_cheque_impaye_dates);
                NBRejets();
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Variables.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void ChargerId()
        {
            try
            {
                dataSet2.suivi_cheque_impaye_dates.Clear();
                dataSet2.suivi_cheq_impaye.Clear();
                suivi_cheq_impayeTableAdapter.FillById(dataSet2.suivi_cheq_impaye, this.ln_id);
                suivi_cheque_impaye_datesTableAdapter.FillById(dataSet2.suivi_cheque_impaye_dates, this.ln_id);
                NBRejets();
                // Expands the child band so the single record's bank dates are visible straight
                // away.
                ultraGrid.Rows.ExpandAll(true);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Variables.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void NBRejets()
        {
            
            try
            {
                // Rows here are the top-level rows, and the band check keeps the work on band 0
                // records.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid.Rows)
                {
                    if(r.Band.Index==0)
                    {
                        // 'B' rows turn yellow and 'R' rows orange-red; the green test below can
                        // still override either colour.
                        if (r.Cells["sci_etat"].Value.ToString() == "B")
                        {
                            r.Appearance.BackColor = coul_banque_bof;
                        }
                        else  if (r.Cells["sci_etat"].Value.ToString() == "R")
                        {
                            r.Appearance.BackColor = coul_rejet;
                        }
                        // The rejection count is the number of child date rows under the record.
                        r.Cells["nb_rejet"].Value = r.ChildBands[0].Rows.Count;
                        // Floor date: only remise dates later than this are written to the
                        // Derniere remise column.
                        DateTime dat_limite = Convert.ToDateTime("01/01/2000");
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r1 in r.ChildBands[0].Rows)
                        {
                            if (r1.Cells["sci_remise_en_banque"].Text.Trim().Length > 0)
                            {
                                // Keeps the latest date. With remise dates 03/05 and 10/05,
                                // dat_limite ends at 10/05.
                                DateTime da = Convert.ToDateTime(r1.Cells["sci_remise_en_banque"].Text);
                                if (da >= dat_limite)
                                {
                                    dat_limite = da;
                                }
                            }
                        }
                        if (dat_limite > Convert.ToDateTime("01/01/2000"))
                        {
                            r.Cells["date_remise_banque"].Value = dat_limite;
                        }
                        // Green once ten days have passed since the latest remise. For a latest
                        // date of 10/05, green starts on 20/05. A record with no remise date keeps
                        // the floor date and is painted green as well.
                        if (dat_limite.AddDays(10) <= DateTime.Today)
                            r.Appearance.BackColor = coul_banque_ok;
                    }
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Variables.Class_societe._nom_courant + " " + Program.maj);
            }
         }

        void CloturerSelection()
        {
            BD.ClassBD bd = new BD.ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
            try
            {
                // Nothing is written unless at least one row is selected.
                if (ultraGrid.Selected.Rows.Count == 0)
                {
                    MessageBox.Show("Vous devez sélectionner les lignes à cloturer !");
                    return;
                }
                string cloture = "";
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid.Selected.Rows)
                {
                    // Builds the confirmation text with one line per selected row, showing name
                    // and amount.
                    cloture = cloture + "\n" + r.Cells["ln_nom"].Text + " " + r.Cells["ln_montant"].Text;
                }
                if (MessageBox.Show("Voulez vous cloturer les lignes suivantes :" + cloture, "CONFIRMATION", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {

                    bd.Cmd.Connection.Open();
                    bd.Trans = bd.Cmd.Connection.BeginTransaction();
                    bd.Cmd.Transaction = bd.Trans;
                    // Runs on the same transaction before the updates, so it takes part in the
                    // same commit or rollback.
                    BD.ClassBD.ChargerUtilCour(bd, Utilisateur.Class_user._id);
                    bd.Cmd.CommandText = "update suivi_cheque_impaye set sci_clos='O' where sci_id=@id";
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid.Selected.Rows)
                    {
                        // Each selected row gives its sci_id to the same UPDATE command, and every
                        // UPDATE is run inside one transaction.
                        bd.AjouterParam("@id", Convert.ToInt32(r.Cells["sci_id"].Value));
                        bd.Cmd.ExecuteNonQuery();
                    }

                    bd.Trans.Commit();
                    bd.Cmd.Connection.Close();
                    MessageBox.Show("Enregistrement effectué avec succès!");
                    // Reloads in the current mode. In the non-closed view, the rows just closed
                    // drop out of the list.
                    Raz();
                }

            }
            catch (System.Data.Common.DbException e1)
            {
                // Rolls back only when a transaction was started, so no update is kept after a
                // database error.
                if (bd.Trans != null) bd.Trans.Rollback();
                bd.Cmd.Connection.Close();
                RecupErreur.ClassErreur.Erreur(e1.ToString(), Variables.Class_societe._nom_courant + " " + Program.maj);
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Variables.Class_societe._nom_courant + " " + Program.maj);
            }
            finally
            {
                // Closing runs on every path, including the early return when no row is selected.
                bd.Cmd.Connection.Close();
            }
        }

        void Filtrer()
        {
            try
            {
                string filtre = "";
                if (nom_textBox1.Text.Trim().Length > 0)
                {
                    // Single quotes are doubled so the text stays a literal inside the DataView
                    // LIKE expression.
                    filtre = " ln_nom like '%" + nom_textBox1.Text.Replace("'", "''") + "%'";
                }
                if (cheq_textBox1.Text.Trim().Length > 0)
                {
                    if (filtre.Trim().Length > 0)
                    {
                        filtre = filtre + " and ";
                    }
                    filtre = filtre + " ln_cheque like '%" + cheq_textBox1.Text.Replace("'", "''") + "%'";
                }
                // Unlike the name and cheque boxes, this test does not trim, so a compte made only
                // of spaces still adds a condition.
                if (cpt_textBox1.Text.Length > 0)
                {
                    if (filtre.Trim().Length > 0)
                    {
                        filtre = filtre + " and ";
                    }
                    filtre = filtre + " ln_compte like '%" + cpt_textBox1.Text.Replace("'", "''") + "%'";
                }
                // With names "dup" and cheque "12" the filter reads " ln_nom like '%dup%' and
                // ln_cheque like '%12%'". An empty string removes every filter.
                suivicheqimpayeBindingSource.Filter = filtre;
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Variables.Class_societe._nom_courant + " " + Program.maj);
            }
        }
    
        void Imprimer()
        {
            try
            {
                ultraGridPrintDocument1.Grid = ultraGrid;
                // The same value is used for all four page margins.
                int mar = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = mar;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = mar;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = mar;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = mar;
                ultraGridPrintDocument1.DocumentName = this.Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the left and right header texts below the centred
                // title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Variables.Class_societe._nom_courant + " ( " + Variables.Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                // Printing only happens when the user confirms the print dialog.
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    ultraGridPrintDocument1.Print();
                }

            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Variables.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        void Excel()
        {
            try
            {
                // The default file name comes from the form title, with '/' replaced because it
                // cannot appear in a file name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Cells are exported as values rather than as formulas.
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Variables.Class_societe._nom_courant + " " + Program.maj);
            }
        }
        void Colonnes()
        {
        }

        private void FormSuiviChequesImpayes_Load(object sender, EventArgs e)
        {
            Raz();
        }

        private void Form_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+P prints and Ctrl+X exports; the form has KeyPreview on, so these keys
                // reach it before the focused control.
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
                RecupErreur.ClassErreur.Erreur(ex.ToString(), Variables.Class_societe._nom_courant + " " + Program.maj);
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

        /// <summary>
        /// Loads closed records as well, replacing the current rows.
        /// </summary>
        private void Tous_toolStripButton1_Click(object sender, EventArgs e)
        {
            ChargerTout();
        }

        /// <summary>
        /// Shared by all three filter boxes, so any change rebuilds the full filter from the three
        /// texts.
        /// </summary>
        private void Nom_textBox1_TextChanged(object sender, EventArgs e)
        {
            Filtrer();
        }

        private void Cloture_toolStripButton1_Click(object sender, EventArgs e)
        {
            CloturerSelection();
        }
    }
}
