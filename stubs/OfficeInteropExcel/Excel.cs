// Stand-in for Microsoft.Office.Interop.Excel (Application, Workbooks, Workbook, Sheets,
// Worksheet, Range): there is no Excel here, so the workbooks are the real files, read and
// written through NPOI. Rows and columns are numbered from 1, as in Excel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1,
        xlShared = 2,
        xlExclusive = 3
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        public bool Visible { get; set; }

        public bool DisplayAlerts { get; set; }

        public void Quit()
        {
            Workbooks.Fermer();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks : IEnumerable
    {
        private readonly List<Workbook> ouverts = new List<Workbook>();

        public int Count
        {
            get { return ouverts.Count; }
        }

        /// <summary>
        /// Every argument but Filename is ignored, ReadOnly and Password included, and the file is
        /// read into memory and released, so unlike Excel it is not kept locked while open.
        /// </summary>
        public Workbook Open(string Filename, object UpdateLinks = null, object ReadOnly = null, object Format = null,
            object Password = null, object WriteResPassword = null, object IgnoreReadOnlyRecommended = null,
            object Origin = null, object Delimiter = null, object Editable = null, object Notify = null,
            object Converter = null, object AddToMru = null, object Local = null, object CorruptLoad = null)
        {
            IWorkbook classeur;
            using (FileStream flux = new FileStream(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                classeur = WorkbookFactory.Create(flux);
            Workbook workbook = new Workbook(classeur, Filename);
            ouverts.Add(workbook);
            return workbook;
        }

        /// <summary>A new workbook with one sheet.</summary>
        public Workbook Add(object Template = null)
        {
            XSSFWorkbook classeur = new XSSFWorkbook();
            classeur.CreateSheet("Feuil1");
            Workbook workbook = new Workbook(classeur, null);
            ouverts.Add(workbook);
            return workbook;
        }

        internal void Fermer()
        {
            foreach (Workbook workbook in ouverts.ToArray())
                workbook.Close();
            ouverts.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            return ouverts.GetEnumerator();
        }
    }

    public class Workbook
    {
        internal readonly IWorkbook classeur;
        private string nom;

        internal Workbook(IWorkbook classeur, string nom)
        {
            this.classeur = classeur;
            this.nom = nom;
            Sheets = new Sheets(this);
        }

        public Sheets Sheets { get; private set; }

        public Sheets Worksheets
        {
            get { return Sheets; }
        }

        public string FullName
        {
            get { return nom; }
        }

        public bool Saved { get; set; }

        public void Save()
        {
            SaveAs(nom);
        }

        public void SaveAs(object Filename, object FileFormat = null, object Password = null, object WriteResPassword = null,
            object ReadOnlyRecommended = null, object CreateBackup = null, XlSaveAsAccessMode AccessMode = XlSaveAsAccessMode.xlNoChange,
            object ConflictResolution = null, object AddToMru = null, object TextCodepage = null,
            object TextVisualLayout = null, object Local = null)
        {
            // FileFormat is ignored: the file keeps the format the workbook already has (xlsx for
            // one from Add), whatever the extension.
            string fichier = Convert.ToString(Filename, CultureInfo.InvariantCulture);
            for (int i = 0; i < classeur.NumberOfSheets; i++)
                classeur.GetSheetAt(i).ForceFormulaRecalculation = true;
            using (FileStream flux = new FileStream(fichier, FileMode.Create, FileAccess.Write))
                classeur.Write(flux, true);
            nom = fichier;
            Saved = true;
        }

        /// <summary>Closes the workbook, saving it first when SaveChanges is true.</summary>
        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
                SaveAs(Filename as string ?? nom);
            // Unlike Excel, a closed workbook stays in Workbooks, so Count still includes it until
            // Quit.
            classeur.Close();
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly Workbook workbook;

        internal Sheets(Workbook workbook)
        {
            this.workbook = workbook;
        }

        public int Count
        {
            get { return workbook.classeur.NumberOfSheets; }
        }

        /// <summary>A sheet by number (from 1) or by name.</summary>
        public object this[object Index]
        {
            get
            {
                string nom = Index as string;
                ISheet feuille = nom != null ? workbook.classeur.GetSheet(nom) : workbook.classeur.GetSheetAt(Convert.ToInt32(Index) - 1);
                // An unknown sheet name gives null here, where Excel throws.
                return feuille == null ? null : new Worksheet(feuille);
            }
        }

        public IEnumerator GetEnumerator()
        {
            for (int i = 1; i <= Count; i++)
                yield return this[i];
        }
    }

    public class Worksheet
    {
        internal readonly ISheet feuille;

        internal Worksheet(ISheet feuille)
        {
            this.feuille = feuille;
            Cells = new Range(this, 0, 0);
        }

        public string Name
        {
            get { return feuille.SheetName; }
        }

        /// <summary>All the cells: Cells[row, column] is one cell.</summary>
        public Range Cells { get; private set; }
    }

    public class Range
    {
        private readonly Worksheet feuille;
        private readonly int ligne;
        private readonly int colonne;

        internal Range(Worksheet feuille, int ligne, int colonne)
        {
            this.feuille = feuille;
            this.ligne = ligne;
            this.colonne = colonne;
        }

        /// <summary>The cell at row and column (from 1) of this range; setting it sets its value.</summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(feuille, ligne + Convert.ToInt32(RowIndex) - 1, colonne + Convert.ToInt32(ColumnIndex) - 1); }
            set { new Range(feuille, ligne + Convert.ToInt32(RowIndex) - 1, colonne + Convert.ToInt32(ColumnIndex) - 1).Value2 = value; }
        }

        private ICell Lire()
        {
            IRow row = feuille.feuille.GetRow(ligne);
            return row == null ? null : row.GetCell(colonne);
        }

        /// <summary>The value: a double for numbers and dates, a string, a bool, or null when empty.</summary>
        public object Value2
        {
            get
            {
                ICell cell = Lire();
                if (cell == null)
                    return null;
                CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
                switch (type)
                {
                    case CellType.Numeric: return cell.NumericCellValue;
                    case CellType.String: return cell.StringCellValue == "" ? null : cell.StringCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    // Error cells give null here, where Excel returns the error code as an Int32.
                    default: return null;
                }
            }
            set
            {
                IRow row = feuille.feuille.GetRow(ligne) ?? feuille.feuille.CreateRow(ligne);
                ICell cell = row.GetCell(colonne) ?? row.CreateCell(colonne);
                // Strings are stored as text, never turned into numbers or formulas as Excel does
                // with "12" or "=A1".
                if (value == null || value is DBNull)
                    cell.SetBlank();
                else if (value is DateTime)
                    cell.SetCellValue(((DateTime)value).ToOADate());
                else if (value is bool)
                    cell.SetCellValue((bool)value);
                else if (value is string)
                    cell.SetCellValue((string)value);
                else if (value is Range)
                    Value2 = ((Range)value).Value2;
                else if (value is IConvertible)
                    cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                else
                    cell.SetCellValue(value.ToString());
            }
        }

        /// <summary>
        /// Value is just Value2 here, so a date cell gives a double, not a DateTime as in Excel.
        /// </summary>
        public object Value
        {
            get { return Value2; }
            set { Value2 = value; }
        }

        /// <summary>The text shown in the cell.</summary>
        public object Text
        {
            get
            {
                ICell cell = Lire();
                // Formula cells show their formula text, since no evaluator is passed, whereas
                // Excel shows the result.
                return cell == null ? "" : new DataFormatter(CultureInfo.CurrentCulture).FormatCellValue(cell);
            }
        }
    }
}
