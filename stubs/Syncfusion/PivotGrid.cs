// Stand-in for Syncfusion.Windows.Forms.PivotAnalysis.PivotGridControl (with the grid settings
// that the code sets) and Syncfusion.PivotConverter.ExcelExport: the pivot's source table is
// shown as a plain grid, and exported as a flat table to an .xlsx file through NPOI.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;
using Syncfusion.Windows.Forms.PivotAnalysis;

namespace Syncfusion.Windows.Forms
{
    /// <summary>
    /// None of the grid settings stored in this file changes what the grid draws, unlike the
    /// Syncfusion control, which applies them.
    /// </summary>
    public enum GridVisualStyles
    {
        SystemTheme,
        Office2007Blue,
        Office2016Colorful
    }
}

namespace Syncfusion.Windows.Forms.Grid
{
    public enum GridSelectionFlags
    {
        None,
        Any
    }

    public enum SelectionFrameOption
    {
        Thin,
        Thick
    }

    public class GridModelOptions
    {
        public GridSelectionFlags AllowSelection { get; set; }
        public bool ExcelLikeSelectionFrame { get; set; }
        public bool ExcelLikeCurrentCell { get; set; }
        public SelectionFrameOption SelectionFrameOption { get; set; }
        public Brush SelectionBorderBrush { get; set; }
    }

    public class GridModel
    {
        public GridModel()
        {
            Options = new GridModelOptions();
        }

        public GridModelOptions Options { get; private set; }
    }
}

namespace Syncfusion.Windows.Forms.PivotAnalysis
{
    public class PivotTableControl
    {
        public bool AllowRowPivotFiltering { get; set; }
        public bool AllowSelection { get; set; }
    }

    public class PivotGridControl : UserControl
    {
        private readonly DataGridView grille = new DataGridView();
        private object itemSource;

        public PivotGridControl()
        {
            TableModel = new GridModel();
            TableControl = new PivotTableControl();
            grille.Dock = DockStyle.Fill;
            grille.ReadOnly = true;
            grille.AllowUserToAddRows = false;
            grille.AllowUserToDeleteRows = false;
            Controls.Add(grille);
        }

        public PivotGridControl(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        /// <summary>The rows shown (a DataTable, a DataView or a list).</summary>
        public object ItemSource
        {
            get { return itemSource; }
            set
            {
                itemSource = value;
                grille.DataSource = value;
            }
        }

        public GridModel TableModel { get; private set; }
        public PivotTableControl TableControl { get; private set; }
        public bool ShowGroupBar { get; set; }
        public bool ShowPivotTableFieldList { get; set; }
        public bool AllowFiltering { get; set; }
        public bool AllowSorting { get; set; }
        public bool AllowRowPivotDrag { get; set; }
        public bool EnableAsyncLoading { get; set; }
        public bool ShowPivotValueChooser { get; set; }
        public GridVisualStyles GridVisualStyles { get; set; }
        public bool CanOverrideStyle { get; set; }
        public object EditManager { get; set; }
        public object UpdateManager { get; set; }
        public string ThemeName { get; set; }

        /// <summary>The rows shown, as a table.</summary>
        internal DataTable Table()
        {
            DataTable table = itemSource as DataTable;
            if (table != null)
                return table;
            DataView vue = itemSource as DataView;
            if (vue != null)
                return vue.ToTable();
            table = new DataTable();
            foreach (DataGridViewColumn colonne in grille.Columns)
                table.Columns.Add(colonne.HeaderText);
            foreach (DataGridViewRow ligne in grille.Rows)
            {
                object[] valeurs = new object[grille.Columns.Count];
                for (int i = 0; i < valeurs.Length; i++)
                    valeurs[i] = ligne.Cells[i].Value;
                table.Rows.Add(valeurs);
            }
            return table;
        }
    }
}

namespace Syncfusion.PivotConverter
{
    public enum ExportModes
    {
        Cell,
        FlatTable
    }

    public class ExcelExport
    {
        private readonly PivotGridControl pivot;

        /// <summary>
        /// The version and ExportMode are kept but never read, so a .xls version or the Cell mode
        /// still gives the same .xlsx file, where the Syncfusion exporter honours both.
        /// </summary>
        public ExcelExport(PivotGridControl pivotGridControl, Syncfusion.XlsIO.ExcelVersion version)
        {
            pivot = pivotGridControl;
            Version = version;
        }

        public Syncfusion.XlsIO.ExcelVersion Version { get; private set; }

        public ExportModes ExportMode { get; set; }

        /// <summary>Writes the shown rows, a header row first, to the file.</summary>
        public void Export(string fileName)
        {
            DataTable table = pivot.Table();
            XSSFWorkbook classeur = new XSSFWorkbook();
            ISheet feuille = classeur.CreateSheet("Feuil1");
            IRow entete = feuille.CreateRow(0);
            for (int c = 0; c < table.Columns.Count; c++)
                entete.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);
            for (int r = 0; r < table.Rows.Count; r++)
            {
                IRow ligne = feuille.CreateRow(r + 1);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    object valeur = table.Rows[r][c];
                    ICell cellule = ligne.CreateCell(c);
                    if (valeur == null || valeur is DBNull)
                        continue;
                    if (valeur is DateTime)
                        cellule.SetCellValue((DateTime)valeur);
                    else if (valeur is bool)
                        cellule.SetCellValue((bool)valeur);
                    else if (valeur is string)
                        cellule.SetCellValue((string)valeur);
                    else if (valeur is IConvertible)
                        cellule.SetCellValue(Convert.ToDouble(valeur));
                    else
                        cellule.SetCellValue(valeur.ToString());
                }
            }
            using (FileStream flux = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                classeur.Write(flux, false);
        }
    }
}
