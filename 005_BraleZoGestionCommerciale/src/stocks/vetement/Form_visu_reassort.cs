/*
 * Shows restocking records in a three-level grid: record rows, their item lines, then remarks on
 * each item. The grid is bound to the form's dataset. Three loaders refill the dataset tables: raz
 * loads the non-validated set at load and after saving, raz_tous loads everything, and
 * visu_periode loads a date range. Each loader then writes an agency name into every top-level
 * row. Enregistrer writes grid edits back through the reassort1 adapter. Printing and Excel export
 * use the grid as currently shown, and KeyPreview routes Ctrl+P, Ctrl+X and Escape to the form
 * first.
 */
using BraleZo.RecupErreur;
using BraleZo.Variables;
using Class_societe = BraleZo.ComptaPaye.Class_societe;
using BraleZo.BD;
using BraleZo.Utilisateur;
using BraleZo.ComptaPaye;
using BraleZo.GestionCommerciale.stocks.vetement;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BraleZo.GestionCommerciale.datasets;

namespace BraleZo.GestionCommerciale.stocks.vetement
{
    public partial class Form_visu_reassort : Form
    {
        /// <summary>
        /// These adapters fill the two child tables of the same dataset that the designer's
        /// reassort1 adapter fills, and the grid's second and third bands read from those tables.
        /// </summary>
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.elem_reassortTableAdapter elem_reassortTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.elem_reassortTableAdapter();
        private BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.elem_reassort_remarqueTableAdapter elem_reassort_remarqueTableAdapter = new BraleZo.GestionCommerciale.datasets.DataSet_vetementTableAdapters.elem_reassort_remarqueTableAdapter();

        public Form_visu_reassort()
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
        }
        /// <summary>
        /// With valid false the save button is hidden, so changes to the Valid? column cannot be
        /// written back from this form.
        /// </summary>
        public Form_visu_reassort(bool valid)
        {
            InitializeComponent();
            BraleZo.Utilisateur.Class_var.Appliquer_couleur(this);
            if (!valid)
            {
                this.enr_toolStripButton1.Visible = false;
            }
        }

        /// <summary>
        /// The dataset has EnforceConstraints off, so these three fills are not rejected over child
        /// rows whose parent row is not loaded.
        /// </summary>
        private void raz_tous()
        {
            try
            {
                this.reassort1TableAdapter.Fill(this.dataSet_vetement.reassort1);
                this.elem_reassort_remarqueTableAdapter.Fill(this.dataSet_vetement.elem_reassort_remarque);
                this.elem_reassortTableAdapter.Fill(this.dataSet_vetement.elem_reassort);

                // The agency table is read in full each time a loader runs; each loader repeats
                // this same block.
                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from agence ";
                DataTable tag = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tag);
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid.Rows)
                {
                    // The agency id is the first character of re_id, so re_id "312" gives
                    // Select("ag_id=3"). An empty re_id, or one with no matching agency, throws
                    // here; the catch then leaves the remaining rows without an agency name. Only
                    // top-level rows are visited.
                    r.Cells["Agence"].Value = tag.Select("ag_id="+r.Cells["re_id"].Text.Substring(0,1))[0]["ag_nom_courant"];
                }

            }
            catch (Exception ee)
            {
                // Errors are passed on with the company name and program version rather than
                // rethrown, so the form stays open.
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Loads the reduced set through the FillBy_non_valid queries; the form's Load handler and
        /// Enregistrer both use it.
        /// </summary>
        private void raz()
        {
            try
            {
                this.reassort1TableAdapter.FillBy_non_valid(this.dataSet_vetement.reassort1);
                this.elem_reassort_remarqueTableAdapter.FillBy_non_valid(this.dataSet_vetement.elem_reassort_remarque);
                this.elem_reassortTableAdapter.FillBy_non_valid(this.dataSet_vetement.elem_reassort);

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from agence ";
                DataTable tag = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tag);
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid.Rows)
                {
                    r.Cells["Agence"].Value = tag.Select("ag_id=" + r.Cells["re_id"].Text.Substring(0, 1))[0]["ag_nom_courant"];
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(),Class_societe._nom_courant+" v."+Program.maj);
            }
        }

        /// <summary>
        /// One day is added to the end date so that records timed during the end day still fall
        /// before the upper bound. For example, 1 to 15 March is sent as 1 March 00:00 and 16 March
        /// 00:00. Remarks are loaded without a date filter, unlike the other two tables.
        /// </summary>
        private void visu_periode()
        {
            try
            {
                this.reassort1TableAdapter.Fill_by_tous_date(this.dataSet_vetement.reassort1,deb_ultraDateTimeEditor2.DateTime.Date,fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));
                this.elem_reassort_remarqueTableAdapter.Fill(this.dataSet_vetement.elem_reassort_remarque);
                this.elem_reassortTableAdapter.FillBy_tous_date(this.dataSet_vetement.elem_reassort, deb_ultraDateTimeEditor2.DateTime.Date, fin_ultraDateTimeEditor1.DateTime.Date.AddDays(1));

                ClassBD bd = new ClassBD(Class_var.Get_bd_type(), Class_var.Get_catalog(), Class_var.Get_serveur(), Class_var.Get_instance());
                bd.Cmd.CommandText = "select * from agence ";
                DataTable tag = new DataTable();
                bd.DataAdapter.SelectCommand = bd.Cmd;
                bd.DataAdapter.Fill(tag);
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in this.ultraGrid.Rows)
                {
                    r.Cells["Agence"].Value = tag.Select("ag_id=" + r.Cells["re_id"].Text.Substring(0, 1))[0]["ag_nom_courant"];
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant+" v."+Program.maj);
            }
        }

        private void Enregistrer()
        {
            try
            {
                // Commits the cell still being edited into the bound row; without this, the last
                // Valid? change would be missed by Update.
                this.ultraGrid.UpdateData();
                // Only the record table is written; item and remark changes are not saved here.
                this.reassort1TableAdapter.Update(this.dataSet_vetement.reassort1);

                // Reloads the non-validated set even if the user was viewing all records or a
                // period, so the view switches back.
                raz();
            }
            catch(Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Imprimer()
        {
            try
            {
                // An empty grid prints nothing and shows no dialog.
                if (this.ultraGrid.Rows.Count != 0)
                {
                    // PageSettings margins are in hundredths of an inch, so 40 is 0.4 inch on each
                    // side.
                    int MargeBordure = 40;

                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = MargeBordure;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = MargeBordure;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = MargeBordure;
                    this.ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = MargeBordure;

                    //nom du document
                    ultraGridPrintDocument1.DocumentName = this.Text;
                    //entete
                    ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                    // The leading line breaks push the side texts below the centered title line.
                    ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                    ultraGridPrintDocument1.Header.TextLeft = "\n\n" + Class_societe._nom_courant + " ( " + Class_societe._raison_sociale + " )";
                    printDialog1.Document = ultraGridPrintDocument1;
                    if (printDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        ultraGridPrintDocument1.Print();
                    }
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // A slash is not valid in a file name, so any slash in the form title becomes an
                // underscore in the suggested name.
                saveFileDialog1.FileName = this.Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    ultraGridExcelExporter1.ExportFormulas = false;
                    ultraGridExcelExporter1.Export(this.ultraGrid, saveFileDialog1.FileName);
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        private void Form_visu_reassort_Load(object sender, EventArgs e)
        {
            raz();
        }

        /// <summary>
        /// Expanding a record row (band 0) or an item row (band 1) recursively expands all rows of
        /// its first child band. One click on a record therefore opens both its items and their
        /// remarks. Remark rows have no child band and are not handled.
        /// </summary>
        private void ultraGrid_AfterRowExpanded(object sender, Infragistics.Win.UltraWinGrid.RowEventArgs e)
        {
            try
            {
                if (e.Row.Band.Index == 1)
                {
                    e.Row.ChildBands[0].Rows.ExpandAll(true);
                }
                if (e.Row.Band.Index == 0)
                {
                    e.Row.ChildBands[0].Rows.ExpandAll(true);
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);

            }
        }
        private void impr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void excel_toolStripButton1_Click(object sender, EventArgs e)
        {
            Excel();
        }

        /// <summary>
        /// Receives keys before the focused control because KeyPreview is on.
        /// </summary>
        private void Form_visu_reassort_KeyDown(object sender, KeyEventArgs e)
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
                else if (e.KeyCode == Keys.Escape)
                {
                    // Escape disposes the form, which closes it without any prompt about unsaved
                    // edits.
                    this.Dispose();
                }
            }
            catch (Exception ee)
            {
                ClassErreur.Erreur(ee.ToString(), Class_societe._nom_courant + " v." + Program.maj);
            }
        }

        /// <summary>
        /// Replaces the current view with every record.
        /// </summary>
        private void tous_toolStripButton1_Click(object sender, EventArgs e)
        {
            raz_tous();
        }

        private void enr_toolStripButton1_Click(object sender, EventArgs e)
        {
            Enregistrer();
        }

        /// <summary>
        /// Loads the period currently set in the two date editors; nothing checks that the start
        /// date comes before the end date.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            visu_periode();
        }
    }
}
