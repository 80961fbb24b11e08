/*
 * Lists stock items in a grid bound, through a binding source, to the echeance_stock table of a
 * dataset. The user picks a date period and optional lower and upper bounds, and Valider sets a
 * row filter on the binding source and refills the table through the table adapter for that
 * period. Toolbar buttons, Ctrl+P and Ctrl+X print the grid or export it to an .xlsx file. Each
 * routine catches its exceptions and passes them to the error reporter with the current company
 * name and Program.maj.
 */
using System;
using System.Windows.Forms;

namespace BraleZo.GestionCommerciale.stocks.stock
{
    public partial class Form_echeance_stock : Form
    {
        #region "------ Constructeur -------"

        public Form_echeance_stock()
        {
            // Must run before Init, because Init writes to the editors created here.
            InitializeComponent();
            Utilisateur.Class_var.Appliquer_couleur(this);
            // Only sets defaults; nothing is loaded, so the grid stays empty until Valider is
            // clicked.
            Init();
        }

        #endregion

        #region "------ Procédures et fonctions ------"

        private void Imprimer()
        {
            try
            {
                // An empty grid is neither printed nor offered to the print dialog.
                if (ultraGrid1.Rows.Count == 0) return;

                // PageSettings margins are in hundredths of an inch, so 40 gives 0.4 inch on every
                // side.
                int margeplus = 40;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Top = margeplus;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Left = margeplus;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Right = margeplus;
                ultraGridPrintDocument1.DefaultPageSettings.Margins.Bottom = margeplus;
                ultraGridPrintDocument1.DocumentName = Text;
                ultraGridPrintDocument1.Header.TextCenter = ultraGridPrintDocument1.DocumentName;
                // The leading line breaks push the side texts two lines below the centred title.
                ultraGridPrintDocument1.Header.TextRight = "\n\nédité le " + System.DateTime.Today.ToShortDateString();
                ultraGridPrintDocument1.Header.TextLeft = "\n\n" + ComptaPaye.Class_societe._nom_courant + " ( " + ComptaPaye.Class_societe._raison_sociale + " )";
                printDialog1.Document = ultraGridPrintDocument1;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Printing happens only when the user confirms the dialog; Cancel does
                    // nothing.
                    ultraGridPrintDocument1.Print();
                }
            }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Excel()
        {
            try
            {
                // A slash is not allowed in a file name, so the form title is made usable as the
                // default name.
                saveFileDialog1.FileName = Text.Replace("/", "_") + ".xlsx";
                if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
                // Cells are written as values, not as grid formulas.
                ultraGridExcelExporter1.ExportFormulas = false;
                ultraGridExcelExporter1.Export(ultraGrid1, saveFileDialog1.FileName);
            }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Init()
        {
            try
            {
                fin_ultraDateTimeEditor2.DateTime = DateTime.Today;
                // The default period covers the 30 days before today, up to today.
                deb_ultraDateTimeEditor1.DateTime = DateTime.Today.AddDays(-30);
                // The editors are nullable, so null means no bound, and Charger skips that
                // criterion.
                nbj_inf_ultraNumericEditor1.Value = null;
                nbj_sup_ultraNumericEditor2.Value = null;
                min_sup_ultraNumericEditor6.Value = null;
                min_inf_ultraNumericEditor5.Value = null;
                qte_inf_ultraNumericEditor3.Value = null;
                qte_sup_ultraNumericEditor4.Value = null;
                vmoy_inf_ultraNumericEditor2.Value = null;
                vmoy_sup_ultraNumericEditor1.Value = null;
            }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        private void Charger()
        {
            try
            {
                // Each filled editor adds one strict comparison, joined with " and "; for example
                // nbj inf 10 and qte sup 0 give "nbjrest<10 and qte>0". When no editor is filled,
                // the string stays empty and the binding source shows every row.
                string filtre = "";
                if(nbj_inf_ultraNumericEditor1.Value!=null && nbj_inf_ultraNumericEditor1.Value.ToString().Trim() != "")
                {
                    if (filtre.Trim() != "") filtre += " and ";
                    filtre = filtre + "nbjrest<" + nbj_inf_ultraNumericEditor1.Value.ToString();
                }
                if(nbj_sup_ultraNumericEditor2.Value!=null && nbj_sup_ultraNumericEditor2.Value.ToString().Trim() !="")
                {
                    if (filtre.Trim() != "") filtre += " and ";
                    filtre = filtre + "nbjrest>" + nbj_sup_ultraNumericEditor2.Value.ToString();
                }
                if (min_inf_ultraNumericEditor5.Value != null && min_inf_ultraNumericEditor5.Value.ToString().Trim() != "")
                {
                    if (filtre.Trim() != "") filtre += " and ";
                    filtre = filtre + "art_stock_min<" + min_inf_ultraNumericEditor5.Value.ToString();
                }
                if (min_sup_ultraNumericEditor6.Value != null && min_sup_ultraNumericEditor6.Value.ToString().Trim() != "")
                {
                    if (filtre.Trim() != "") filtre += " and ";
                    filtre = filtre + "art_stock_min>" + min_sup_ultraNumericEditor6.Value.ToString();
                }
                if (qte_inf_ultraNumericEditor3.Value != null && qte_inf_ultraNumericEditor3.Value.ToString().Trim() != "")
                {
                    if (filtre.Trim() != "") filtre += " and ";
                    filtre = filtre + "qte<" + qte_inf_ultraNumericEditor3.Value.ToString();
                }
                if (qte_sup_ultraNumericEditor4.Value != null && qte_sup_ultraNumericEditor4.Value.ToString().Trim() != "")
                {
                    if (filtre.Trim() != "") filtre += " and ";
                    filtre = filtre + "qte>" + qte_sup_ultraNumericEditor4.Value.ToString();
                }
                if (vmoy_inf_ultraNumericEditor2.Value != null && vmoy_inf_ultraNumericEditor2.Value.ToString().Trim() != "")
                {
                    if (filtre.Trim() != "") filtre += " and ";
                    // The average bounds use the invariant culture, so a decimal value is written
                    // with a dot, as the filter expression syntax expects, whatever the user's
                    // locale.
                    filtre = filtre + "moyenne<" + Convert.ToString(vmoy_inf_ultraNumericEditor2.Value, System.Globalization.CultureInfo.InvariantCulture);
                }
                if (vmoy_sup_ultraNumericEditor1.Value != null && vmoy_sup_ultraNumericEditor1.Value.ToString().Trim() != "")
                {
                    if (filtre.Trim() != "") filtre += " and ";
                    filtre = filtre + "moyenne>" + Convert.ToString(vmoy_sup_ultraNumericEditor1.Value, System.Globalization.CultureInfo.InvariantCulture);
                }
                // The filter is set on the binding source and kept across refills, so it applies
                // to the rows the Fill below brings in.
                echeancestockBindingSource.Filter = filtre;
                // The upper bound is midnight after the end date: with 1 to 31 March the adapter
                // receives 1 March and 1 April. ClearBeforeFill is set, so the old rows are
                // replaced, not appended.
                echeance_stockTableAdapter.Fill(dataSet_2.echeance_stock, deb_ultraDateTimeEditor1.DateTime.Date, fin_ultraDateTimeEditor2.DateTime.Date.AddDays(1.0));
            }
            catch(Exception ex)
            {
                RecupErreur.ClassErreur.Erreur(ex.ToString(), ComptaPaye.Class_societe._nom_courant + " " + Program.maj);
            }
        }

        #endregion

        #region "------- Evenements -------"

        private void Valid_ultraButton1_Click(object sender, EventArgs e)
        {
            Charger();
        }

        private void Form_echeance_stock_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts are seen before the focused
            // control handles the key.
            if (!e.Control) return;

            // Ctrl+X exports and returns at once, so it never reaches the print check.
            if(e.KeyCode==Keys.X)
            {
                Excel();
                return;
            }
            if (e.KeyCode == Keys.P) Imprimer();
        }

        private void ToolStripButton1_Click(object sender, EventArgs e)
        {
            Imprimer();
        }

        private void ToolStripButton2_Click(object sender, EventArgs e)
        {
            Excel();
        }

        #endregion


    }
}
