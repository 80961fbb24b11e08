// Stand-in for Syncfusion.XlsIO (ExcelEngine, IApplication, IWorkbook, IWorksheet, IRange): the
// workbooks are real files, read and written through NPOI.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using NPOI.XSSF.UserModel;

namespace Syncfusion.XlsIO
{
    /// <summary>
    /// DefaultVersion and the save type are only stored or ignored: a workbook is read in whatever
    /// format its file has and written back in that same format under any name, so SaveAsXLS or
    /// SaveAsTemplate do not change the output as they do in XlsIO.
    /// </summary>
    public enum ExcelVersion
    {
        Excel97to2003,
        Excel2007,
        Excel2010,
        Excel2013,
        Excel2016,
        Xlsx
    }

    public enum ExcelOpenType
    {
        Automatic
    }

    public enum ExcelSaveType
    {
        SaveAsXLS,
        SaveAsTemplate
    }

    public class ExcelEngine : IDisposable
    {
        public ExcelEngine()
        {
            Excel = new Application();
        }

        public IApplication Excel { get; private set; }

        public void Dispose()
        {
        }
    }

    public interface IApplication
    {
        ExcelVersion DefaultVersion { get; set; }
        IWorkbooks Workbooks { get; }
    }

    public interface IWorkbooks
    {
        IWorkbook Open(string fileName);
        IWorkbook Open(string fileName, ExcelOpenType openType);
    }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
        void SaveAs(string fileName);
        void SaveAs(string fileName, ExcelSaveType saveType);
        void Close();
    }

    public interface IWorksheets
    {
        int Count { get; }
        IWorksheet this[int index] { get; }
        IWorksheet this[string name] { get; }
    }

    public interface IWorksheet
    {
        string Name { get; }
        IRange Range { get; }
        IRange this[string name] { get; }
        IRange this[int row, int column] { get; }
        void EnableSheetCalculations();
    }

    public interface IRange
    {
        IRange this[string name] { get; }
        object Value2 { get; set; }
        double Number { get; set; }
        string Text { get; set; }
        DateTime DateTime { get; set; }
        string Formula { get; set; }
        string CalculatedValue { get; }
        string DisplayText { get; }
    }

    internal class Application : IApplication, IWorkbooks
    {
        public Application()
        {
            DefaultVersion = ExcelVersion.Xlsx;
        }

        public ExcelVersion DefaultVersion { get; set; }

        public IWorkbooks Workbooks
        {
            get { return this; }
        }

        public IWorkbook Open(string fileName)
        {
            return Open(fileName, ExcelOpenType.Automatic);
        }

        public IWorkbook Open(string fileName, ExcelOpenType openType)
        {
            using (FileStream flux = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                return new Workbook(WorkbookFactory.Create(flux));
        }
    }

    internal class Workbook : IWorkbook, IWorksheets
    {
        internal readonly NPOI.SS.UserModel.IWorkbook classeur;
        internal bool calcul;

        public Workbook(NPOI.SS.UserModel.IWorkbook classeur)
        {
            this.classeur = classeur;
        }

        public IWorksheets Worksheets
        {
            get { return this; }
        }

        public int Count
        {
            get { return classeur.NumberOfSheets; }
        }

        public IWorksheet this[int index]
        {
            get { return new Worksheet(this, classeur.GetSheetAt(index)); }
        }

        public IWorksheet this[string name]
        {
            get
            {
                ISheet feuille = classeur.GetSheet(name);
                return feuille == null ? null : new Worksheet(this, feuille);
            }
        }

        public void SaveAs(string fileName)
        {
            for (int i = 0; i < classeur.NumberOfSheets; i++)
                classeur.GetSheetAt(i).ForceFormulaRecalculation = true;
            using (FileStream flux = new FileStream(fileName, FileMode.Create, FileAccess.Write))
                classeur.Write(flux, true);
        }

        public void SaveAs(string fileName, ExcelSaveType saveType)
        {
            SaveAs(fileName);
        }

        public void Close()
        {
            classeur.Close();
        }
    }

    internal class Worksheet : IWorksheet
    {
        private readonly Workbook classeur;
        internal readonly ISheet feuille;

        public Worksheet(Workbook classeur, ISheet feuille)
        {
            this.classeur = classeur;
            this.feuille = feuille;
        }

        public string Name
        {
            get { return feuille.SheetName; }
        }

        public IRange Range
        {
            // Every IRange here is a single cell. This one is A1, and its name indexer goes back
            // to the sheet, so Range["B2"] still reaches B2, whereas XlsIO's Range can stand for
            // many cells.
            get { return new Range(this, 0, 0); }
        }

        public IRange this[string name]
        {
            get
            {
                CellReference reference = new CellReference(name);
                return new Range(this, reference.Row, reference.Col);
            }
        }

        public IRange this[int row, int column]
        {
            get { return new Range(this, row - 1, column - 1); }
        }

        public void EnableSheetCalculations()
        {
            // Turns calculation on for the whole workbook, not only for this sheet as XlsIO does.
            classeur.calcul = true;
        }

        internal bool Calcul
        {
            get { return classeur.calcul; }
        }

        internal IFormulaEvaluator Evaluateur()
        {
            return classeur.classeur.GetCreationHelper().CreateFormulaEvaluator();
        }
    }

    /// <summary>One cell (0-based row and column) of a sheet.</summary>
    internal class Range : IRange
    {
        private readonly Worksheet feuille;
        private readonly int ligne;
        private readonly int colonne;

        public Range(Worksheet feuille, int ligne, int colonne)
        {
            this.feuille = feuille;
            this.ligne = ligne;
            this.colonne = colonne;
        }

        public IRange this[string name]
        {
            get { return feuille[name]; }
        }

        private ICell Lire()
        {
            IRow row = feuille.feuille.GetRow(ligne);
            return row == null ? null : row.GetCell(colonne);
        }

        private ICell Ecrire()
        {
            IRow row = feuille.feuille.GetRow(ligne) ?? feuille.feuille.CreateRow(ligne);
            return row.GetCell(colonne) ?? row.CreateCell(colonne);
        }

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
                    case CellType.String: return cell.StringCellValue;
                    case CellType.Boolean: return cell.BooleanCellValue;
                    default: return null;
                }
            }
            set
            {
                ICell cell = Ecrire();
                if (value == null || value is DBNull)
                    cell.SetBlank();
                else if (value is DateTime)
                    cell.SetCellValue(((DateTime)value).ToOADate());
                else if (value is bool)
                    cell.SetCellValue((bool)value);
                else if (value is string)
                    cell.SetCellValue((string)value);
                else if (value is IConvertible)
                    cell.SetCellValue(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                else
                    cell.SetCellValue(value.ToString());
            }
        }

        public double Number
        {
            get
            {
                ICell cell = Lire();
                return cell == null ? 0 : cell.NumericCellValue;
            }
            set { Ecrire().SetCellValue(value); }
        }

        public string Text
        {
            get
            {
                ICell cell = Lire();
                return cell == null ? "" : cell.ToString();
            }
            set { Ecrire().SetCellValue(value); }
        }

        public DateTime DateTime
        {
            get
            {
                ICell cell = Lire();
                return cell == null ? DateTime.MinValue : DateTime.FromOADate(cell.NumericCellValue);
            }
            set { Ecrire().SetCellValue(value.ToOADate()); }
        }

        public string Formula
        {
            get
            {
                ICell cell = Lire();
                return cell == null || cell.CellType != CellType.Formula ? "" : "=" + cell.CellFormula;
            }
            set { Ecrire().SetCellFormula(value.TrimStart('=')); }
        }

        public string CalculatedValue
        {
            get
            {
                ICell cell = Lire();
                if (cell == null)
                    return "";
                if (cell.CellType == CellType.Formula && feuille.Calcul)
                {
                    CellValue valeur = feuille.Evaluateur().Evaluate(cell);
                    return valeur.FormatAsString();
                }
                return DisplayText;
            }
        }

        public string DisplayText
        {
            get
            {
                ICell cell = Lire();
                return cell == null ? "" : new DataFormatter(CultureInfo.CurrentCulture).FormatCellValue(cell);
            }
        }
    }
}
