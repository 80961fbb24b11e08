// Stands in for Infragistics (namespaces Infragistics.Win.UltraWinCalcManager and Infragistics.Win.CalcEngine): grid column formulas.
using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Infragistics.Win.CalcEngine
{
    public interface IUltraCalcManager
    {
    }
}

namespace Infragistics.Win.UltraWinCalcManager
{
    public class ValueDirtiedEventArgs : EventArgs { }
    public delegate void ValueDirtiedEventHandler(object sender, ValueDirtiedEventArgs e);

    /// <summary>The formulas of the grid columns are worked out by the grid when a cell is read (UltraGridColumn.Formula).</summary>
    public class UltraCalcManager : Component, ISupportInitialize, Infragistics.Win.CalcEngine.IUltraCalcManager
    {
        public UltraCalcManager() { }
        public UltraCalcManager(IContainer container) { if (container != null) container.Add(this); }
        public Control ContainingControl { get; set; }
        public event ValueDirtiedEventHandler ValueDirtied;
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// All three ReCalc overloads have empty bodies in this stub, because values are worked out
        /// when a cell is read; in Infragistics, ReCalc makes the calc manager recalculate its
        /// formulas.
        /// </summary>
        public void ReCalc() { }
        public void ReCalc(long ticks) { }
        public void ReCalc(bool wait) { }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A column formula: [column] references (../../ for the parent row), numbers, + - * /, parentheses, round(x, n).</summary>
    internal class CalculFormule
    {
        private readonly string texte;
        private int pos;
        private UltraGridRow ligne;

        internal CalculFormule(string formule) { texte = formule; }

        internal object Evaluer(UltraGridRow r)
        {
            lock (this)
            {
                ligne = r; pos = 0;
                try
                {
                    double v = Expression();
                    Blancs();
                    if (pos < texte.Length) return DBNull.Value;
                    if (double.IsNaN(v) || double.IsInfinity(v)) return DBNull.Value;
                    return (decimal)v;
                }
                catch (FormatException) { return DBNull.Value; }
                catch (OverflowException) { return DBNull.Value; }
                catch (DivideByZeroException) { return DBNull.Value; }
            }
        }

        private void Blancs() { while (pos < texte.Length && char.IsWhiteSpace(texte[pos])) pos++; }

        private double Expression()
        {
            double v = Terme();
            for (;;)
            {
                Blancs();
                if (pos < texte.Length && texte[pos] == '+') { pos++; v += Terme(); }
                else if (pos < texte.Length && texte[pos] == '-') { pos++; v -= Terme(); }
                else return v;
            }
        }

        private double Terme()
        {
            double v = Facteur();
            for (;;)
            {
                Blancs();
                if (pos < texte.Length && texte[pos] == '*') { pos++; v *= Facteur(); }
                else if (pos < texte.Length && texte[pos] == '/')
                {
                    pos++;
                    double d = Facteur();
                    if (d == 0) throw new DivideByZeroException();
                    v /= d;
                }
                else return v;
            }
        }

        private double Facteur()
        {
            Blancs();
            if (pos >= texte.Length) throw new FormatException();
            char c = texte[pos];
            if (c == '-') { pos++; return -Facteur(); }
            if (c == '+') { pos++; return Facteur(); }
            if (c == '(') { pos++; double v = Expression(); Attendre(')'); return v; }
            if (c == '[')
            {
                int fin = texte.IndexOf(']', pos);
                if (fin < 0) throw new FormatException();
                string nom = texte.Substring(pos + 1, fin - pos - 1).Trim();
                pos = fin + 1;
                return Reference(nom);
            }
            if (char.IsDigit(c) || c == '.')
            {
                int debut = pos;
                while (pos < texte.Length && (char.IsDigit(texte[pos]) || texte[pos] == '.')) pos++;
                return double.Parse(texte.Substring(debut, pos - debut), CultureInfo.InvariantCulture);
            }
            if (char.IsLetter(c))
            {
                int debut = pos;
                while (pos < texte.Length && char.IsLetterOrDigit(texte[pos])) pos++;
                string fonction = texte.Substring(debut, pos - debut).ToLowerInvariant();
                Attendre('(');
                var args = new System.Collections.Generic.List<double> { Expression() };
                Blancs();
                while (pos < texte.Length && texte[pos] == ',') { pos++; args.Add(Expression()); Blancs(); }
                Attendre(')');
                // This stub knows only these five functions, and any other name makes the cell
                // DBNull, while the Infragistics calc engine offers a much larger function
                // library.
                switch (fonction)
                {
                    case "round": return Math.Round(args[0], args.Count > 1 ? (int)args[1] : 0, MidpointRounding.AwayFromZero);
                    case "abs": return Math.Abs(args[0]);
                    case "int": return Math.Floor(args[0]);
                    case "min": return Math.Min(args[0], args.Count > 1 ? args[1] : args[0]);
                    case "max": return Math.Max(args[0], args.Count > 1 ? args[1] : args[0]);
                }
                throw new FormatException(fonction);
            }
            throw new FormatException();
        }

        private void Attendre(char c)
        {
            Blancs();
            if (pos >= texte.Length || texte[pos] != c) throw new FormatException();
            pos++;
        }

        private double Reference(string nom)
        {
            UltraGridRow r = ligne;
            // the path starts at the cell: its first ../ is the row, each next one the parent row
            for (int n = 0; nom.StartsWith("../", StringComparison.Ordinal); n++)
            {
                nom = nom.Substring(3);
                if (n > 0 && r != null) r = r.ParentRow;
            }
            if (nom.StartsWith("//", StringComparison.Ordinal)) nom = nom.Substring(nom.LastIndexOf('/') + 1);
            if (r == null || !r.Band.Columns.Exists(nom)) throw new FormatException(nom);
            object v = r.Cells[nom].Value;
            if (v == null || v == DBNull.Value) return 0;
            if (v is string) { double d; return double.TryParse((string)v, NumberStyles.Any, CultureInfo.CurrentCulture, out d) ? d : 0; }
            return Convert.ToDouble(v, CultureInfo.CurrentCulture);
        }
    }
}
