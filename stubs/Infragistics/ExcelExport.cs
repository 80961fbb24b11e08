// Stands in for Infragistics (namespace Infragistics.Win.UltraWinGrid.ExcelExport): writes a grid's visible columns and rows to an Excel file through NPOI.
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Infragistics.Excel
{
    public class WorksheetRow
    {
        private readonly IRow ligne;
        internal WorksheetRow(IRow r) { ligne = r; }
        /// <summary>Height in twentieths of a point.</summary>
        public int Height { get { return ligne.Height; } set { ligne.Height = (short)Math.Max(0, Math.Min(8190, value)); } }
        public int Index { get { return ligne.RowNum; } }
    }

    public class WorksheetRowCollection
    {
        private readonly ISheet feuille;
        internal WorksheetRowCollection(ISheet f) { feuille = f; }
        public WorksheetRow this[int index] { get { return new WorksheetRow(feuille.GetRow(index) ?? feuille.CreateRow(index)); } }
    }

    public class Worksheet
    {
        internal readonly ISheet Feuille;
        internal Worksheet(ISheet f) { Feuille = f; Rows = new WorksheetRowCollection(f); }
        public string Name { get { return Feuille.SheetName; } }
        public WorksheetRowCollection Rows { get; private set; }
    }

    public class Workbook
    {
        internal readonly IWorkbook Classeur;
        internal Workbook(IWorkbook c) { Classeur = c; }
        public void Save(string fileName) { using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write)) Classeur.Write(fs); }
    }
}

namespace Infragistics.Win.UltraWinGrid.ExcelExport
{
    public class RowExportingEventArgs : CancelEventArgs
    {
        public RowExportingEventArgs(Infragistics.Excel.Worksheet sheet, int rowIndex, UltraGridRow row) { CurrentWorksheet = sheet; CurrentRowIndex = rowIndex; GridRow = row; }
        public Infragistics.Excel.Worksheet CurrentWorksheet { get; private set; }
        public int CurrentRowIndex { get; set; }
        public UltraGridRow GridRow { get; private set; }
    }
    public delegate void RowExportingEventHandler(object sender, RowExportingEventArgs e);

    public class RowExportedEventArgs : EventArgs
    {
        public RowExportedEventArgs(Infragistics.Excel.Worksheet sheet, int rowIndex, UltraGridRow row) { CurrentWorksheet = sheet; CurrentRowIndex = rowIndex; GridRow = row; }
        public Infragistics.Excel.Worksheet CurrentWorksheet { get; private set; }
        public int CurrentRowIndex { get; set; }
        public UltraGridRow GridRow { get; private set; }
    }
    public delegate void RowExportedEventHandler(object sender, RowExportedEventArgs e);

    /// <summary>Writes the grid's visible columns (captions as headers) and visible rows to .xlsx (or .xls by the file's extension).</summary>
    public class UltraGridExcelExporter : Component
    {
        public UltraGridExcelExporter() { }
        public UltraGridExcelExporter(IContainer container) { if (container != null) container.Add(this); }
        /// <summary>
        /// Export never reads this setting, so formula cells are written as plain values; in the
        /// library, setting it to true writes Excel formulas.
        /// </summary>
        public bool ExportFormulas { get; set; }
        public event RowExportingEventHandler RowExporting;
        public event RowExportedEventHandler RowExported;

        public Infragistics.Excel.Workbook Export(UltraGridBase grid, string fileName)
        {
            IWorkbook classeur = string.Equals(Path.GetExtension(fileName), ".xls", StringComparison.OrdinalIgnoreCase) ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            ISheet feuille = classeur.CreateSheet("Feuille1");
            var ws = new Infragistics.Excel.Worksheet(feuille);
            var colonnes = grid.ColonnesVisibles();
            ICellStyle gras = classeur.CreateCellStyle();
            IFont f = classeur.CreateFont(); f.IsBold = true; gras.SetFont(f);
            ICellStyle styleDate = classeur.CreateCellStyle();
            styleDate.DataFormat = classeur.CreateDataFormat().GetFormat("dd/mm/yyyy");
            IRow entete = feuille.CreateRow(0);
            for (int i = 0; i < colonnes.Count; i++)
            {
                ICell c = entete.CreateCell(i);
                c.SetCellValue(colonnes[i].Header.Caption ?? colonnes[i].Key);
                c.CellStyle = gras;
            }
            int lig = 1;
            foreach (var r in grid.LignesVisibles())
            {
                var avant = new RowExportingEventArgs(ws, lig, r);
                if (RowExporting != null) RowExporting(this, avant);
                // A handler's change to CurrentRowIndex is not read back: each row that is not
                // cancelled goes to the next sheet row counted by lig. In the library, the
                // exporter writes at the index the handler leaves.
                if (avant.Cancel) continue;
                IRow ligne = feuille.GetRow(lig) ?? feuille.CreateRow(lig);
                for (int i = 0; i < colonnes.Count; i++)
                {
                    object v = r.Cells[colonnes[i]].Value;
                    ICell c = ligne.CreateCell(i);
                    if (v == null || v == DBNull.Value) continue;
                    if (v is DateTime) { c.SetCellValue((DateTime)v); c.CellStyle = styleDate; }
                    else if (v is bool) c.SetCellValue((bool)v);
                    else if (v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte) c.SetCellValue(Convert.ToDouble(v));
                    else c.SetCellValue(r.Cells[colonnes[i]].Text);
                }
                if (RowExported != null) RowExported(this, new RowExportedEventArgs(ws, lig, r));
                lig++;
            }
            for (int i = 0; i < colonnes.Count; i++) feuille.SetColumnWidth(i, Math.Min(255 * 256, Math.Max(8, colonnes[i].Width / 7) * 256));
            var wb = new Infragistics.Excel.Workbook(classeur);
            wb.Save(fileName);
            return wb;
        }
    }
}
