// Stands in for Infragistics (namespace Infragistics.Win.UltraWinGrid): the UltraGrid, shown through a Windows Forms DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;

namespace Infragistics.Win.UltraWinGrid
{
    #region colonnes, en-têtes, bandes

    public class RowLayoutColumnInfo
    {
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public Size PreferredCellSize { get; set; }
        public Size PreferredLabelSize { get; set; }
        public RowLayoutSizing AllowCellSizing { get; set; }
        public LabelPosition LabelPosition { get; set; }
        public int LabelSpan { get; set; }
        public double WeightX { get; set; }
        public double WeightY { get; set; }
    }

    public class RowLayoutGroupInfo
    {
        public int OriginX { get; set; }
        public int OriginY { get; set; }
        public int SpanX { get; set; }
        public int SpanY { get; set; }
        public int LabelSpan { get; set; }
    }

    public abstract class HeaderBase : Infragistics.Shared.SubObjectBase
    {
        private string caption;
        private int position;
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        public bool Fixed { get; set; }
        public string ToolTipText { get; set; }
        public virtual UltraGridColumn Column { get { return null; } }
        public virtual UltraGridGroup Group { get { return null; } }
        public virtual UltraGridBand Band { get { return null; } }
        public virtual string Caption { get { return caption; } set { caption = value; Changer(); } }
        public int VisiblePosition { get { return position; } set { position = value; Changer(); } }
        internal virtual void Changer() { }
    }

    public class ColumnHeader : HeaderBase
    {
        private readonly UltraGridColumn colonne;
        internal ColumnHeader(UltraGridColumn c) { colonne = c; }
        public override UltraGridColumn Column { get { return colonne; } }
        public override UltraGridGroup Group { get { return colonne.Group; } }
        public override UltraGridBand Band { get { return colonne.Band; } }
        public override string Caption { get { return base.Caption ?? colonne.Key; } set { base.Caption = value; } }
        internal override void Changer() { colonne.Changer(); }
    }

    public class GroupHeader : HeaderBase
    {
        private readonly UltraGridGroup groupe;
        internal GroupHeader(UltraGridGroup g) { groupe = g; Appearance = new Appearance(); }
        public override UltraGridGroup Group { get { return groupe; } }
    }

    public class BandHeader : HeaderBase
    {
        private readonly UltraGridBand bande;
        internal BandHeader(UltraGridBand b) { bande = b; }
        public override UltraGridBand Band { get { return bande; } }
    }

    public class UltraGridColumn : Infragistics.Shared.KeyedSubObjectBase
    {
        private bool hidden;
        private int width = 100;
        private string formula;
        internal PropertyDescriptor Propriete;
        internal CalculFormule Calcul;

        public UltraGridColumn(string key) { Key = key; Header = new ColumnHeader(this); RowLayoutColumnInfo = new RowLayoutColumnInfo(); CellAppearance = new Appearance(); CellActivation = Activation.AllowEdit; }
        public UltraGridColumn(string key, int index) : this(key) { }
        public UltraGridColumn(string key, int index, object valueList) : this(key) { if (valueList != null && !(valueList is string) && !(valueList is int)) ValueList = valueList as IValueList; else NomListeValeurs = valueList as string; if (valueList is int) IdListeValeurs = (int)valueList; }
        public UltraGridColumn(string key, int index, object valueList, int id, int sortIndicator, int hidden) : this(key, index, valueList) { SortIndicator = (SortIndicator)sortIndicator; }
        public UltraGridColumn(string key, int index, object valueList, int id, SortIndicator sortIndicator, bool hidden) : this(key, index, valueList) { SortIndicator = sortIndicator; Hidden = hidden; }
        public UltraGridColumn(string key, int index, object valueList, int id, int a, int b, int c, SortIndicator sortIndicator, bool hidden) : this(key, index, valueList) { SortIndicator = sortIndicator; Hidden = hidden; }

        internal string NomListeValeurs;
        /// <summary>The id of the layout's value list the designer gives the column (new ValueList(id)).</summary>
        internal int IdListeValeurs;
        public ColumnHeader Header { get; private set; }
        public UltraGridBand Band { get; internal set; }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
        public bool Hidden { get { return hidden; } set { hidden = value; Changer(); } }
        public int Width { get { return width; } set { width = value; Changer(); } }
        public RowLayoutColumnInfo RowLayoutColumnInfo { get; private set; }
        private Appearance _cellAppearance; public Appearance CellAppearance { get { return _cellAppearance ?? (_cellAppearance = new Appearance()); } set { _cellAppearance = value; } }
        private Appearance _cellButtonAppearance; public Appearance CellButtonAppearance { get { return _cellButtonAppearance ?? (_cellButtonAppearance = new Appearance()); } set { _cellButtonAppearance = value; } }
        private Appearance _maskLiteralsAppearance; public Appearance MaskLiteralsAppearance { get { return _maskLiteralsAppearance ?? (_maskLiteralsAppearance = new Appearance()); } set { _maskLiteralsAppearance = value; } }
        public Activation CellActivation { get; set; }
        public string Format { get; set; }
        public IFormatProvider FormatInfo { get; set; }
        public Type DataType { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public string Formula { get { return formula; } set { formula = value; Calcul = string.IsNullOrWhiteSpace(value) ? null : new CalculFormule(value); Changer(); } }
        public ColumnStyle Style { get; set; }
        public CellDisplayStyle CellDisplayStyle { get; set; }
        public int MaxLength { get; set; }
        // As in the real grid, a column put in a group is one of that group's columns.
        private UltraGridGroup groupe;
        public UltraGridGroup Group { get { return groupe; } set { if (groupe != null) groupe.Columns.Retirer(this); groupe = value; if (value != null) value.Columns.Add(this); } }
        public object DefaultCellValue { get; set; }
        public bool TabStop { get; set; }
        public ButtonDisplayStyle ButtonDisplayStyle { get; set; }
        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public string MaskInput { get; set; }
        public DefaultableBoolean HiddenWhenGroupBy { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public SortIndicator SortIndicator { get; set; }
        public DefaultableBoolean AutoSizeEdit { get; set; }
        private IValueList valueList;
        public IValueList ValueList
        {
            get { return valueList ?? (IdListeValeurs == 0 || Band == null || Band.Layout == null ? null : Band.Layout.ValueLists.Cast<ValueList>().FirstOrDefault(v => v.Id == IdListeValeurs)); }
            set { valueList = value; IdListeValeurs = 0; }
        }
        public string NullText { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public ColumnAutoSizeMode AutoSizeMode { get; set; }
        public DefaultableBoolean SupportDataErrorInfo { get; set; }
        /// <summary>
        /// Always false, because this stub never groups rows by a column; the library gives true
        /// for a column that is among the band's group-by columns.
        /// </summary>
        public bool IsGroupByColumn { get { return false; } }
        public object EditorComponent { get; set; }
        public bool IsBound { get { return Propriete != null; } }
        /// <summary>
        /// Both overloads leave Width unchanged; the library's PerformAutoResize resizes the column
        /// to fit its header and cell text.
        /// </summary>
        public void PerformAutoResize() { }
        public void PerformAutoResize(PerformAutoSizeType type) { }
        public override string ToString() { return Key; }

        internal void Changer() { if (Band != null && Band.Layout != null && Band.Layout.Grille != null) Band.Layout.Grille.MiseEnPageChangee(); }
    }

    public enum CellDisplayStyle { Default, FullEditorDisplay }
    public enum PerformAutoSizeType { None, VisibleRows, AllRowsInBand }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> colonnes = new List<UltraGridColumn>();
        private readonly UltraGridBand bande;
        internal ColumnsCollection(UltraGridBand b) { bande = b; }

        public int Count { get { return colonnes.Count; } }
        public UltraGridColumn this[int index] { get { return colonnes[index]; } }
        public UltraGridColumn this[string key]
        {
            get
            {
                UltraGridColumn c = Trouver(key);
                if (c == null) throw new ArgumentException("Key not found: " + key, "key");
                return c;
            }
        }
        public UltraGridColumn this[UltraGridColumn col] { get { return col; } }
        internal UltraGridColumn Trouver(string key)
        {
            if (key == null) return null;
            foreach (var c in colonnes) if (string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)) return c;
            return null;
        }
        public bool Exists(string key) { return Trouver(key) != null; }
        public bool Contains(UltraGridColumn c) { return colonnes.Contains(c); }
        public bool Contains(string key) { return Exists(key); }
        public int IndexOf(UltraGridColumn c) { return colonnes.IndexOf(c); }
        public UltraGridColumn Add() { return Add("Colonne" + colonnes.Count); }
        public UltraGridColumn Add(string key) { return Add(key, key); }
        public UltraGridColumn Add(string key, string caption)
        {
            var c = Trouver(key);
            // If the key already exists (compared without case), this returns that column and
            // leaves its caption unchanged; the library's Add throws for a duplicate key.
            if (c != null) return c;
            c = new UltraGridColumn(key);
            c.Header.Caption = caption;
            c.Header.VisiblePosition = colonnes.Count;
            Ajouter(c);
            return c;
        }
        public void AddRange(object[] liste) { foreach (object o in liste) { var c = o as UltraGridColumn; if (c != null && Trouver(c.Key) == null) Ajouter(c); } }
        internal void Ajouter(UltraGridColumn c) { c.Band = bande; colonnes.Add(c); c.Changer(); }
        public void Remove(UltraGridColumn c) { colonnes.Remove(c); c.Changer(); c.Band = null; }
        public void Remove(string key) { var c = Trouver(key); if (c != null) Remove(c); }
        public void RemoveAt(int index) { Remove(colonnes[index]); }
        public void Remove(int index) { Remove(colonnes[index]); }
        /// <summary>
        /// Formula columns are kept along with bound ones; the library's ClearUnbound removes every
        /// unbound column, formula columns included.
        /// </summary>
        public void ClearUnbound() { foreach (var c in colonnes.Where(x => !x.IsBound && x.Calcul == null).ToList()) Remove(c); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return colonnes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return colonnes.GetEnumerator(); }
    }

    public class UltraGridGroup : Infragistics.Shared.KeyedSubObjectBase
    {
        public UltraGridGroup() { Header = new GroupHeader(this); RowLayoutGroupInfo = new RowLayoutGroupInfo(); CellAppearance = new Appearance(); Columns = new GroupColumnsCollection(); }
        public UltraGridGroup(int id) : this() { }
        public UltraGridGroup(string key, int id) : this() { Key = key; Header.Caption = key; }
        public GroupHeader Header { get; private set; }
        public RowLayoutGroupInfo RowLayoutGroupInfo { get; private set; }
        public GroupColumnsCollection Columns { get; private set; }
        private Appearance _cellAppearance; public Appearance CellAppearance { get { return _cellAppearance ?? (_cellAppearance = new Appearance()); } set { _cellAppearance = value; } }
        public int Width { get; set; }
        public bool Hidden { get; set; }
        public int Index { get; internal set; }
        public UltraGridBand Band { get; internal set; }
    }

    public class GroupColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> colonnes = new List<UltraGridColumn>();
        public int Count { get { return colonnes.Count; } }
        public UltraGridColumn this[int index] { get { return colonnes[index]; } }
        public UltraGridColumn this[string key] { get { return colonnes.First(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public int Add(UltraGridColumn c) { if (!colonnes.Contains(c)) colonnes.Add(c); return colonnes.IndexOf(c); }
        internal void Retirer(UltraGridColumn c) { colonnes.Remove(c); }
        public int Add(UltraGridColumn c, int pos) { colonnes.Insert(Math.Min(pos, colonnes.Count), c); return pos; }
        public void Clear() { colonnes.Clear(); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return colonnes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return colonnes.GetEnumerator(); }
    }

    public class GroupsCollection : IEnumerable<UltraGridGroup>
    {
        private readonly List<UltraGridGroup> groupes = new List<UltraGridGroup>();
        private readonly UltraGridBand bande;
        internal GroupsCollection(UltraGridBand b) { bande = b; }
        public int Count { get { return groupes.Count; } }
        public UltraGridGroup this[int index] { get { return groupes[index]; } }
        public UltraGridGroup this[string key] { get { return groupes.First(g => string.Equals(g.Key, key, StringComparison.OrdinalIgnoreCase)); } }
        public UltraGridGroup Add() { return Add("Groupe" + groupes.Count); }
        public UltraGridGroup Add(string key) { return Add(key, key); }
        public UltraGridGroup Add(string key, string caption) { var g = new UltraGridGroup(key, groupes.Count); g.Header.Caption = caption; Ajouter(g); return g; }
        public void AddRange(UltraGridGroup[] liste) { foreach (var g in liste) Ajouter(g); }
        public UltraGridGroup Add(UltraGridGroup g) { Ajouter(g); return g; }
        private void Ajouter(UltraGridGroup g) { g.Band = bande; g.Index = groupes.Count; groupes.Add(g); }
        public bool Exists(string key) { return groupes.Any(g => string.Equals(g.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public void Clear() { groupes.Clear(); }
        public void Remove(UltraGridGroup g) { groupes.Remove(g); }
        public void RemoveAt(int index) { groupes.RemoveAt(index); }
        public IEnumerator<UltraGridGroup> GetEnumerator() { return groupes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return groupes.GetEnumerator(); }
    }

    public class SummarySettings
    {
        public string Key { get; set; }
        public string DisplayFormat { get; set; }
        public UltraGridColumn SourceColumn { get; internal set; }
        public SummaryType SummaryType { get; internal set; }
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        public SummaryPosition SummaryPosition { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public object Value
        {
            get
            {
                if (SourceColumn == null || SourceColumn.Band == null || SourceColumn.Band.Layout == null || SourceColumn.Band.Layout.Grille == null) return null;
                var valeurs = SourceColumn.Band.Layout.Grille.Rows.Cast<UltraGridRow>().Where(r => !r.IsFilteredOut).Select(r => r.Cells[SourceColumn].Value).Where(v => v != null && v != DBNull.Value).ToList();
                switch (SummaryType)
                {
                    case SummaryType.Count: return valeurs.Count;
                    case SummaryType.Sum: return valeurs.Sum(v => Convert.ToDecimal(v));
                    case SummaryType.Average: return valeurs.Count == 0 ? 0m : valeurs.Average(v => Convert.ToDecimal(v));
                    case SummaryType.Minimum: return valeurs.Count == 0 ? null : (object)valeurs.Min(v => Convert.ToDecimal(v));
                    case SummaryType.Maximum: return valeurs.Count == 0 ? null : (object)valeurs.Max(v => Convert.ToDecimal(v));
                }
                return null;
            }
        }
    }
    public enum SummaryType { Sum, Average, Minimum, Maximum, Count, Custom }
    public enum SummaryPosition { Default, UseSummaryPositionColumn, Left, Center, Right }

    public class SummarySettingsCollection : IEnumerable<SummarySettings>
    {
        private readonly List<SummarySettings> liste = new List<SummarySettings>();
        public int Count { get { return liste.Count; } }
        public SummarySettings this[int i] { get { return liste[i]; } }
        public SummarySettings this[string key] { get { return liste.First(s => s.Key == key); } }
        public SummarySettings Add(SummaryType type, UltraGridColumn col) { return Add(null, type, col); }
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn col) { var s = new SummarySettings { Key = key, SummaryType = type, SourceColumn = col }; liste.Add(s); return s; }
        public SummarySettings Add(string key, SummaryType type, UltraGridColumn col, SummaryPosition pos) { var s = Add(key, type, col); s.SummaryPosition = pos; return s; }
        public bool Exists(string key) { return liste.Any(s => s.Key == key); }
        public void Clear() { liste.Clear(); }
        public void Remove(SummarySettings s) { liste.Remove(s); }
        public IEnumerator<SummarySettings> GetEnumerator() { return liste.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return liste.GetEnumerator(); }
    }

    public class CardSettings { public CardStyle Style { get; set; } }

    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> liste = new List<UltraGridColumn>();
        public int Count { get { return liste.Count; } }
        public UltraGridColumn this[int i] { get { return liste[i]; } }
        public int Add(UltraGridColumn c, bool descending) { c.SortIndicator = descending ? SortIndicator.Descending : SortIndicator.Ascending; liste.Add(c); return liste.Count - 1; }
        /// <summary>
        /// The groupBy flag is ignored, so the column is only sorted; in the library, true also
        /// groups the band's rows by that column.
        /// </summary>
        public int Add(UltraGridColumn c, bool descending, bool groupBy) { return Add(c, descending); }
        /// <summary>
        /// Adds nothing and returns -1, whatever the key; the library finds the band column with
        /// that key and sorts by it.
        /// </summary>
        public int Add(string key, bool descending) { return -1; }
        public void Clear() { foreach (var c in liste) c.SortIndicator = SortIndicator.None; liste.Clear(); }
        public IEnumerator<UltraGridColumn> GetEnumerator() { return liste.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return liste.GetEnumerator(); }
    }

    public class UltraGridBand : Infragistics.Shared.KeyedSubObjectBase
    {
        private bool hidden;
        internal int IndexParent = -1;
        internal UltraGridBand BandeParent;
        internal string ProprieteEnfant;

        public UltraGridBand(string key, int parentIndex) { Key = key; IndexParent = parentIndex; Columns = new ColumnsCollection(this); Groups = new GroupsCollection(this); Override = new UltraGridOverride(); ColumnFilters = new ColumnFiltersCollection(this); Header = new BandHeader(this); CardSettings = new CardSettings(); SortedColumns = new SortedColumnsCollection(); Summaries = new SummarySettingsCollection(); ColHeadersVisible = true; }
        public UltraGridBand(string key, int parentIndex, UltraGridColumn[] columns) : this(key, parentIndex) { Columns.AddRange(columns); }
        public UltraGridBand(string key, UltraGridBand parent) : this(key, parent == null ? -1 : parent.Index) { BandeParent = parent; }

        public ColumnsCollection Columns { get; private set; }
        public GroupsCollection Groups { get; private set; }
        public UltraGridOverride Override { get; private set; }
        public ColumnFiltersCollection ColumnFilters { get; private set; }
        public BandHeader Header { get; private set; }
        public CardSettings CardSettings { get; private set; }
        public SortedColumnsCollection SortedColumns { get; private set; }
        public SummarySettingsCollection Summaries { get; private set; }
        public UltraGridLayout Layout { get; internal set; }
        public int Index { get { return Layout == null ? 0 : Layout.Bands.IndexOf(this); } }
        public UltraGridBand ParentBand { get { return BandeParent; } }
        public bool Hidden { get { return hidden; } set { hidden = value; } }
        public RowLayoutStyle RowLayoutStyle { get; set; }
        public bool ColHeadersVisible { get; set; }
        public bool GroupHeadersVisible { get; set; }
        public bool HeaderVisible { get; set; }
        public int Indentation { get; set; }
        public bool Expandable { get; set; }
        public int VisiblePosition { get; set; }
        public UltraGridColumn this[string key] { get { return Columns[key]; } }

        /// <summary>Adds a row to the rows of this band (band 0: the grid's rows; a child band: the active row's children).</summary>
        public UltraGridRow AddNew()
        {
            if (Layout == null || Layout.Grille == null) throw new InvalidOperationException("Band without grid");
            return Layout.Grille.AjouterLigne(this);
        }
    }

    public class BandsCollection : IEnumerable<UltraGridBand>
    {
        private readonly List<UltraGridBand> bandes = new List<UltraGridBand>();
        private readonly UltraGridLayout layout;
        internal BandsCollection(UltraGridLayout l) { layout = l; }
        public int Count { get { return bandes.Count; } }
        public UltraGridBand this[int index]
        {
            get
            {
                if (index == 0 && bandes.Count == 0) Ajouter(new UltraGridBand("Band 0", -1));
                return bandes[index];
            }
        }
        public UltraGridBand this[string key]
        {
            get
            {
                var b = bandes.FirstOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (b == null) throw new ArgumentException("Key not found: " + key, "key");
                return b;
            }
        }
        public bool Exists(string key) { return bandes.Any(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); }
        internal int IndexOf(UltraGridBand b) { return bandes.IndexOf(b); }
        internal void Ajouter(UltraGridBand b) { b.Layout = layout; bandes.Add(b); }
        internal void Vider() { bandes.Clear(); }
        internal List<UltraGridBand> Liste { get { return bandes; } }
        public IEnumerator<UltraGridBand> GetEnumerator() { return bandes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return bandes.GetEnumerator(); }
    }

    public class BandsSerializerCollection
    {
        private readonly UltraGridLayout layout;
        internal BandsSerializerCollection(UltraGridLayout l) { layout = l; }
        public void Add(UltraGridBand b) { layout.AjouterBandeDessinee(b); }
        public void AddRange(UltraGridBand[] liste) { foreach (var b in liste) Add(b); }
    }

    #endregion

    #region mise en page

    public class UltraGridOverride
    {
        private Appearance _rowAppearance; public Appearance RowAppearance { get { return _rowAppearance ?? (_rowAppearance = new Appearance()); } set { _rowAppearance = value; } }
        private Appearance _headerAppearance; public Appearance HeaderAppearance { get { return _headerAppearance ?? (_headerAppearance = new Appearance()); } set { _headerAppearance = value; } }
        private Appearance _cardAreaAppearance; public Appearance CardAreaAppearance { get { return _cardAreaAppearance ?? (_cardAreaAppearance = new Appearance()); } set { _cardAreaAppearance = value; } }
        private Appearance _selectedRowAppearance; public Appearance SelectedRowAppearance { get { return _selectedRowAppearance ?? (_selectedRowAppearance = new Appearance()); } set { _selectedRowAppearance = value; } }
        private Appearance _rowSelectorAppearance; public Appearance RowSelectorAppearance { get { return _rowSelectorAppearance ?? (_rowSelectorAppearance = new Appearance()); } set { _rowSelectorAppearance = value; } }
        private Appearance _cellAppearance; public Appearance CellAppearance { get { return _cellAppearance ?? (_cellAppearance = new Appearance()); } set { _cellAppearance = value; } }
        private Appearance _activeCellAppearance; public Appearance ActiveCellAppearance { get { return _activeCellAppearance ?? (_activeCellAppearance = new Appearance()); } set { _activeCellAppearance = value; } }
        private Appearance _groupByRowAppearance; public Appearance GroupByRowAppearance { get { return _groupByRowAppearance ?? (_groupByRowAppearance = new Appearance()); } set { _groupByRowAppearance = value; } }
        private Appearance _templateAddRowAppearance; public Appearance TemplateAddRowAppearance { get { return _templateAddRowAppearance ?? (_templateAddRowAppearance = new Appearance()); } set { _templateAddRowAppearance = value; } }
        private Appearance _activeRowAppearance; public Appearance ActiveRowAppearance { get { return _activeRowAppearance ?? (_activeRowAppearance = new Appearance()); } set { _activeRowAppearance = value; } }
        private Appearance _rowAlternateAppearance; public Appearance RowAlternateAppearance { get { return _rowAlternateAppearance ?? (_rowAlternateAppearance = new Appearance()); } set { _rowAlternateAppearance = value; } }
        private Appearance _hotTrackRowAppearance; public Appearance HotTrackRowAppearance { get { return _hotTrackRowAppearance ?? (_hotTrackRowAppearance = new Appearance()); } set { _hotTrackRowAppearance = value; } }
        private Appearance _cellButtonAppearance; public Appearance CellButtonAppearance { get { return _cellButtonAppearance ?? (_cellButtonAppearance = new Appearance()); } set { _cellButtonAppearance = value; } }
        private Appearance _filterCellAppearance; public Appearance FilterCellAppearance { get { return _filterCellAppearance ?? (_filterCellAppearance = new Appearance()); } set { _filterCellAppearance = value; } }
        private Appearance _filterClearButtonAppearance; public Appearance FilterClearButtonAppearance { get { return _filterClearButtonAppearance ?? (_filterClearButtonAppearance = new Appearance()); } set { _filterClearButtonAppearance = value; } }
        private Appearance _filterRowPromptAppearance; public Appearance FilterRowPromptAppearance { get { return _filterRowPromptAppearance ?? (_filterRowPromptAppearance = new Appearance()); } set { _filterRowPromptAppearance = value; } }
        private Appearance _selectedCellAppearance; public Appearance SelectedCellAppearance { get { return _selectedCellAppearance ?? (_selectedCellAppearance = new Appearance()); } set { _selectedCellAppearance = value; } }
        private Appearance _groupByColumnAppearance; public Appearance GroupByColumnAppearance { get { return _groupByColumnAppearance ?? (_groupByColumnAppearance = new Appearance()); } set { _groupByColumnAppearance = value; } }
        private Appearance _addRowAppearance; public Appearance AddRowAppearance { get { return _addRowAppearance ?? (_addRowAppearance = new Appearance()); } set { _addRowAppearance = value; } }
        private Appearance _activeRowCellAppearance; public Appearance ActiveRowCellAppearance { get { return _activeRowCellAppearance ?? (_activeRowCellAppearance = new Appearance()); } set { _activeRowCellAppearance = value; } }
        public int RowSpacingBefore { get; set; }
        public int RowSpacingAfter { get; set; }
        public int RowSelectorWidth { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public DefaultableBoolean WrapHeaderText { get; set; }
        public DefaultableBoolean RowSelectors { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeCell { get; set; }
        public SelectType SelectTypeGroupByRow { get; set; }
        public DefaultableBoolean AllowRowFiltering { get; set; }
        public AllowRowSummaries AllowRowSummaries { get; set; }
        public FilterUIType FilterUIType { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public UIElementBorderStyle BorderStyleHeader { get; set; }
        public UIElementBorderStyle BorderStyleSpecialRowSeparator { get; set; }
        public AllowAddNew AllowAddNew { get; set; }
        public DefaultableBoolean AllowUpdate { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean AllowGroupBy { get; set; }
        public AllowColSwapping AllowColSwapping { get; set; }
        public AllowColMoving AllowColMoving { get; set; }
        public int CellPadding { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public int DefaultRowHeight { get; set; }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get; set; }
        public RowSelectorNumberStyle RowSelectorNumberStyle { get; set; }
        public RowSelectorHeaderStyle RowSelectorHeaderStyle { get; set; }
        public DefaultableBoolean CellMultiLine { get; set; }
        public RowSizing RowSizing { get; set; }
        public RowSizingArea RowSizingArea { get; set; }
        public DefaultableBoolean GroupByColumnsHidden { get; set; }
        public TextOrientationInfo ColumnHeaderTextOrientation { get; set; }
        public HeaderPlacement HeaderPlacement { get; set; }
        public HeaderStyle RowSelectorStyle { get; set; }
        public ShowExpansionIndicator ExpansionIndicator { get; set; }
        public SupportDataErrorInfo SupportDataErrorInfo { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public FixedRowStyle FixedRowStyle { get; set; }
        public GroupBySummaryDisplayStyle GroupBySummaryDisplayStyle { get; set; }
        public SummaryDisplayAreas SummaryDisplayArea { get; set; }
        public FilterClearButtonLocation FilterClearButtonLocation { get; set; }
    }

    public class GroupByBox
    {
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        private Appearance _bandLabelAppearance; public Appearance BandLabelAppearance { get { return _bandLabelAppearance ?? (_bandLabelAppearance = new Appearance()); } set { _bandLabelAppearance = value; } }
        private Appearance _promptAppearance; public Appearance PromptAppearance { get { return _promptAppearance ?? (_promptAppearance = new Appearance()); } set { _promptAppearance = value; } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public UIElementBorderStyle ButtonBorderStyle { get; set; }
        public bool Hidden { get; set; }
        public string Prompt { get; set; }
    }

    public class AddNewBox
    {
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        private Appearance _buttonAppearance; public Appearance ButtonAppearance { get { return _buttonAppearance ?? (_buttonAppearance = new Appearance()); } set { _buttonAppearance = value; } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Color ButtonConnectorColor { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public bool Hidden { get; set; }
    }

    public class EmptyRowSettings { public EmptyRowStyle Style { get; set; } public bool ShowEmptyRows { get; set; } }

    public class ColScrollRegion
    {
        public ColScrollRegion(int width) { Width = width; }
        public int Width { get; set; }
    }

    public class ColScrollRegionsCollection : List<ColScrollRegion>
    {
    }

    public class RowScrollRegion
    {
        private readonly UltraGridBase grille;
        internal RowScrollRegion(UltraGridBase g) { grille = g; }
        public UltraGridRow FirstRow
        {
            get { return grille.PremiereLigneAffichee(); }
            set { grille.AfficherEnPremier(value); }
        }
        /// <summary>
        /// The row becomes the first row shown, even if it was already in view; the library scrolls
        /// only as far as needed to bring an out-of-view row into sight.
        /// </summary>
        public void ScrollRowIntoView(UltraGridRow row) { grille.AfficherEnPremier(row); }
    }

    public class UltraGridLayout
    {
        internal UltraGridBase Grille;
        private ViewStyle viewStyle;

        public UltraGridLayout()
        {
            Bands = new BandsCollection(this);
            BandsSerializer = new BandsSerializerCollection(this);
            Override = new UltraGridOverride();
            Appearance = new Appearance();
            GroupByBox = new GroupByBox();
            ValueLists = new ValueListsCollection();
            ColScrollRegions = new ColScrollRegionsCollection();
            AddNewBox = new AddNewBox();
            EmptyRowSettings = new EmptyRowSettings();
            ScrollBarLook = new Infragistics.Win.UltraWinScrollBar.ScrollBarLook();
        }

        public UltraGridBase Grid { get { return Grille; } }
        public BandsCollection Bands { get; private set; }
        public BandsSerializerCollection BandsSerializer { get; private set; }
        public UltraGridOverride Override { get; private set; }
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        private Appearance _captionAppearance; public Appearance CaptionAppearance { get { return _captionAppearance ?? (_captionAppearance = new Appearance()); } set { _captionAppearance = value; } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public int InterBandSpacing { get; set; }
        public Color RowConnectorColor { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public ViewStyle ViewStyle { get { return viewStyle; } set { viewStyle = value; } }
        public GroupByBox GroupByBox { get; private set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public bool UseFixedHeaders { get; set; }
        public AutoFitStyle AutoFitStyle { get { return autoFit; } set { autoFit = value; if (Grille != null) Grille.MiseEnPageChangee(); } }
        private AutoFitStyle autoFit;
        public TabNavigation TabNavigation { get; set; }
        public ValueListsCollection ValueLists { get; private set; }
        public ColScrollRegionsCollection ColScrollRegions { get; private set; }
        public AddNewBox AddNewBox { get; private set; }
        public EmptyRowSettings EmptyRowSettings { get; private set; }
        public NewBandLoadStyle NewBandLoadStyle { get; set; }
        public NewColumnLoadStyle NewColumnLoadStyle { get; set; }
        public int MaxBandDepth { get; set; }
        public Scrollbars Scrollbars { get; set; }
        public Image FixedHeaderOffImage { get; set; }
        public Image FixedHeaderOnImage { get; set; }
        public Image FixedRowOffImage { get; set; }
        public Image FixedRowOnImage { get; set; }
        public Infragistics.Win.UltraWinScrollBar.ScrollBarLook ScrollBarLook { get; set; }
        /// <summary>
        /// Leaves every column width unchanged, where the library sizes the columns to their
        /// content.
        /// </summary>
        public void PerformAutoResizeColumns(bool sizeHiddenColumns, PerformAutoSizeType type) { }

        internal void AjouterBandeDessinee(UltraGridBand b)
        {
            var ancienne = Bands.Liste.FirstOrDefault(x => string.Equals(x.Key, b.Key, StringComparison.OrdinalIgnoreCase));
            if (ancienne != null) Bands.Liste.Remove(ancienne);
            // la bande de tête dessinée (un formulaire qui hérite de la grille de son parent) remplace la bande vide faite à une liaison sans données
            if (b.IndexParent < 0) Bands.Liste.RemoveAll(x => x.IndexParent < 0 && x.BandeParent == null && x.Columns.Count == 0);
            if (b.IndexParent >= 0 && b.IndexParent < Bands.Count && b.BandeParent == null) b.BandeParent = Bands[b.IndexParent];
            Bands.Ajouter(b);
        }
    }

    #endregion

    #region filtres

    public class FilterCondition
    {
        public FilterCondition(FilterComparisionOperator op, object value) { ComparisionOperator = op; CompareValue = value; }
        public FilterComparisionOperator ComparisionOperator { get; private set; }
        public object CompareValue { get; private set; }
        internal bool Accepte(object v)
        {
            string a = v == null || v == DBNull.Value ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
            string b = CompareValue == null || CompareValue == DBNull.Value ? "" : Convert.ToString(CompareValue, CultureInfo.CurrentCulture);
            switch (ComparisionOperator)
            {
                // Every operator compares the two values as text in the current culture, ignoring
                // case, so Equals on dates or numbers depends on how each prints; the library
                // compares by the column's data type. LessThan falls back to text order when
                // either side is not a decimal, so "9" against "10" is numeric but "abc" against
                // "abd" is textual.
                case FilterComparisionOperator.Contains: return a.IndexOf(b, StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FilterComparisionOperator.StartsWith: return a.StartsWith(b, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.Equals: return string.Equals(a, b, StringComparison.CurrentCultureIgnoreCase);
                case FilterComparisionOperator.LessThan:
                    decimal x, y;
                    if (decimal.TryParse(a, out x) && decimal.TryParse(b, out y)) return x < y;
                    return string.Compare(a, b, StringComparison.CurrentCultureIgnoreCase) < 0;
            }
            return true;
        }
    }

    public class FilterConditionsCollection : IEnumerable<FilterCondition>
    {
        private readonly List<FilterCondition> liste = new List<FilterCondition>();
        private readonly ColumnFilter filtre;
        internal FilterConditionsCollection(ColumnFilter f) { filtre = f; }
        public int Count { get { return liste.Count; } }
        public FilterCondition this[int i] { get { return liste[i]; } }
        public FilterCondition Add(FilterComparisionOperator op, object value) { var c = new FilterCondition(op, value); liste.Add(c); filtre.Changer(); return c; }
        public void Clear() { liste.Clear(); filtre.Changer(); }
        public IEnumerator<FilterCondition> GetEnumerator() { return liste.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return liste.GetEnumerator(); }
    }

    public class ColumnFilter
    {
        internal ColumnFilter(UltraGridColumn c) { Column = c; FilterConditions = new FilterConditionsCollection(this); }
        public UltraGridColumn Column { get; private set; }
        public FilterConditionsCollection FilterConditions { get; private set; }
        public FilterLogicalOperator LogicalOperator { get; set; }
        public void ClearFilterConditions() { FilterConditions.Clear(); }
        internal bool Accepte(UltraGridRow r)
        {
            if (FilterConditions.Count == 0) return true;
            object v = r.Cells[Column].Value;
            return LogicalOperator == FilterLogicalOperator.And ? FilterConditions.All(c => c.Accepte(v)) : FilterConditions.Any(c => c.Accepte(v));
        }
        internal void Changer()
        {
            if (Column.Band != null && Column.Band.Layout != null && Column.Band.Layout.Grille != null)
                Column.Band.Layout.Grille.FiltresChanges(this);
        }
        public override string ToString() { return string.Join(" ; ", FilterConditions.Select(c => c.ComparisionOperator + " " + c.CompareValue)); }
    }
    public enum FilterLogicalOperator { Or, And }

    public class ColumnFiltersCollection : IEnumerable<ColumnFilter>
    {
        private readonly UltraGridBand bande;
        private readonly Dictionary<UltraGridColumn, ColumnFilter> filtres = new Dictionary<UltraGridColumn, ColumnFilter>();
        internal ColumnFiltersCollection(UltraGridBand b) { bande = b; }
        public ColumnFilter this[UltraGridColumn c] { get { ColumnFilter f; if (!filtres.TryGetValue(c, out f)) { f = new ColumnFilter(c); filtres[c] = f; } return f; } }
        public ColumnFilter this[string key] { get { return this[bande.Columns[key]]; } }
        public ColumnFilter this[int index] { get { return this[bande.Columns[index]]; } }
        public ColumnFilter[] All { get { return filtres.Values.ToArray(); } }
        public int Count { get { return filtres.Count; } }
        public void ClearAllFilters() { foreach (var f in filtres.Values.ToList()) f.FilterConditions.Clear(); }
        internal bool Accepte(UltraGridRow r) { return filtres.Values.All(f => f.Accepte(r)); }
        public IEnumerator<ColumnFilter> GetEnumerator() { return filtres.Values.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return filtres.Values.GetEnumerator(); }
    }

    #endregion

    #region lignes et cellules

    public abstract class GridItemBase : Infragistics.Shared.SubObjectBase
    {
        public abstract bool Selected { get; set; }
    }

    public class UltraGridCell : GridItemBase
    {
        private Appearance appearance;
        internal UltraGridCell(UltraGridRow r, UltraGridColumn c) { Row = r; Column = c; Activation = Activation.AllowEdit; }
        internal int niveauEcriture;
        public UltraGridRow Row { get; private set; }
        public UltraGridColumn Column { get; private set; }
        public UltraGridBand Band { get { return Row.Band; } }
        public Appearance Appearance { get { if (appearance == null) { appearance = new Appearance(); appearance.Modifie += (s, e) => Row.Redessiner(); } return appearance; } set { appearance = value; Row.Redessiner(); } }
        internal bool AApparence { get { return appearance != null; } }
        public Activation Activation { get; set; }
        public bool Hidden { get; set; }
        public string ToolTipText { get; set; }
        public IValueList ValueList { get; set; }
        public int SelStart { get; set; }
        public int SelLength { get; set; }
        public bool Disposed { get { return false; } }
        public object OriginalValue { get { return Row.ValeurOriginale(Column); } }

        public object Value
        {
            get { return Row.LireValeur(Column); }
            set { Row.EcrireValeur(Column, value, true); }
        }

        public string Text
        {
            get
            {
                if (Row.Grille != null && IsInEditMode) { var t = Row.Grille.TexteEdition(); if (t != null) return t; }
                return Row.Grille == null ? Convert.ToString(Value) : Row.Grille.TexteCellule(this);
            }
        }

        public bool IsActiveCell { get { return Row.Grille != null && Row.Grille.ActiveCell == this; } }
        public bool IsInEditMode { get { return Row.Grille != null && Row.Grille.EnEdition(this); } }
        public bool CanEnterEditMode { get { return Row.Grille != null && Row.Grille.ActivationEffective(this) == Activation.AllowEdit; } }
        public bool Activated { get { return IsActiveCell; } set { if (value) Activate(); } }
        public override bool Selected { get; set; }
        public void Activate() { if (Row.Grille != null) Row.Grille.ActiveCell = this; }
        public void SelectAll() { if (Row.Grille != null) Row.Grille.SelectionnerTexte(); }
        public void Refresh() { Row.Redessiner(); }
        public UIElement GetUIElement() { return Row.Grille == null ? new UIElement() : Row.Grille.ElementCellule(this); }
        public override string ToString() { return Text; }
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridRow ligne;
        private readonly Dictionary<UltraGridColumn, UltraGridCell> cellules = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow r) { ligne = r; }
        public UltraGridCell this[UltraGridColumn c]
        {
            get
            {
                UltraGridCell cell;
                if (!cellules.TryGetValue(c, out cell)) { cell = new UltraGridCell(ligne, c); cellules[c] = cell; }
                return cell;
            }
        }
        public UltraGridCell this[string key] { get { return this[ligne.Band.Columns[key]]; } }
        public UltraGridCell this[int index] { get { return this[ligne.Band.Columns[index]]; } }
        public int Count { get { return ligne.Band.Columns.Count; } }
        public bool Exists(string key) { return ligne.Band.Columns.Exists(key); }
        internal bool Existe(UltraGridColumn c, out UltraGridCell cell) { return cellules.TryGetValue(c, out cell); }
        public IEnumerator<UltraGridCell> GetEnumerator() { return ligne.Band.Columns.Select(c => this[c]).ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class UltraGridChildBand
    {
        private readonly UltraGridRow parent;
        private RowsCollection lignes;
        internal UltraGridChildBand(UltraGridRow p, UltraGridBand b) { parent = p; Band = b; }
        public UltraGridBand Band { get; private set; }
        public UltraGridRow ParentRow { get { return parent; } }
        public RowsCollection Rows
        {
            get
            {
                if (lignes == null) lignes = new RowsCollection(parent.Grille, Band, parent, SourceEnfant.Liste(parent.ListObject, Band));
                return lignes;
            }
        }
        public string Key { get { return Band.Key; } }
    }

    public class ChildBandsCollection : IEnumerable<UltraGridChildBand>
    {
        private readonly UltraGridRow ligne;
        private List<UltraGridChildBand> liste;
        internal ChildBandsCollection(UltraGridRow r) { ligne = r; }
        private List<UltraGridChildBand> Liste
        {
            get
            {
                if (liste == null)
                    liste = new List<UltraGridChildBand>();
                // bands added to the layout after the row was made (child bands of an UltraDataSource) join its child bands
                if (ligne.Grille != null)
                    foreach (var b in ligne.Grille.DisplayLayout.Bands.Where(x => x.BandeParent == ligne.Band))
                        if (!liste.Any(c => c.Band == b))
                            liste.Add(new UltraGridChildBand(ligne, b));
                return liste;
            }
        }
        public int Count { get { return Liste.Count; } }
        public UltraGridChildBand this[int i] { get { return Liste[i]; } }
        public UltraGridChildBand this[string key]
        {
            get
            {
                var c = Liste.FirstOrDefault(x => string.Equals(x.Band.Key, key, StringComparison.OrdinalIgnoreCase));
                if (c == null) throw new ArgumentException("Key not found: " + key, "key");
                return c;
            }
        }
        public UltraGridChildBand this[UltraGridBand b] { get { return Liste.First(x => x.Band == b); } }
        public bool Exists(string key) { return Liste.Any(x => string.Equals(x.Band.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public IEnumerator<UltraGridChildBand> GetEnumerator() { return Liste.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return Liste.GetEnumerator(); }
    }

    public class UltraGridRow : GridItemBase
    {
        private Appearance appearance, cellAppearance;
        private bool hidden;
        private readonly Dictionary<UltraGridColumn, object> nonLiees = new Dictionary<UltraGridColumn, object>();
        private readonly Dictionary<UltraGridColumn, object> originales = new Dictionary<UltraGridColumn, object>();
        internal RowsCollection Collection;
        internal int niveauEcriture;
        internal int Indice = -1;

        internal UltraGridRow(UltraGridBase g, UltraGridBand b, RowsCollection coll, object objet)
        {
            Grille = g; Band = b; Collection = coll; ListObject = objet;
            Cells = new CellsCollection(this);
            ChildBands = new ChildBandsCollection(this);
            Activation = Activation.AllowEdit;
        }

        internal UltraGridBase Grille { get; private set; }
        public UltraGridBase Layout { get { return Grille; } }
        public UltraGridBand Band { get; private set; }
        public object ListObject { get; private set; }
        public CellsCollection Cells { get; private set; }
        public ChildBandsCollection ChildBands { get; private set; }
        public UltraGridRow ParentRow { get { return Collection == null ? null : Collection.ParentRow; } }
        public UltraGridCollectionRows ParentCollection { get { return Collection; } }
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
        public int ListIndex { get { return Index; } }
        public int VisibleIndex { get { return Collection == null ? -1 : Collection.Where(r => !r.HiddenResolved).ToList().IndexOf(this); } }
        public int RowSelectorNumber { get { return Index + 1; } }
        public Appearance Appearance { get { if (appearance == null) { appearance = new Appearance(); appearance.Modifie += (s, e) => Redessiner(); } return appearance; } set { appearance = value; Redessiner(); } }
        public Appearance CellAppearance { get { if (cellAppearance == null) { cellAppearance = new Appearance(); cellAppearance.Modifie += (s, e) => Redessiner(); } return cellAppearance; } set { cellAppearance = value; Redessiner(); } }
        internal Appearance ApparenceSiDefinie { get { return appearance; } }
        internal Appearance ApparenceCellulesSiDefinie { get { return cellAppearance; } }
        public Activation Activation { get; set; }
        public string ToolTipText { get; set; }
        public string Description { get; set; }
        public int Height { get; set; }
        private bool expanded;
        public bool Expanded { get { return expanded; } set { if (expanded == value) return; expanded = value; if (Grille != null) Grille.Deplier(this); } }
        public bool Fixed { get; set; }
        internal bool ajoutee;
        public bool IsAddRow { get { return ajoutee && !IsDeleted; } }
        /// <summary>
        /// Always true here, and IsGroupByRow is always false, since this stub makes no group-by
        /// rows; in the library, a grouped band has group-by rows for which these two are reversed.
        /// </summary>
        public bool IsDataRow { get { return true; } }
        public bool IsGroupByRow { get { return false; } }
        public bool IsDeleted
        {
            get
            {
                var drv = ListObject as DataRowView;
                if (drv != null) return drv.Row.RowState == DataRowState.Deleted || drv.Row.RowState == DataRowState.Detached && !drv.IsNew;
                return Collection != null && Collection.IndexOf(this) < 0;
            }
        }
        public bool Hidden { get { return hidden; } set { hidden = value; if (Grille != null) Grille.VisibiliteLigne(this); } }
        public bool IsFilteredOut { get { return Band != null && !Band.ColumnFilters.Accepte(this); } }
        internal bool HiddenResolved { get { return hidden || IsFilteredOut; } }
        public bool IsActiveRow { get { return Grille != null && Grille.ActiveRow == this; } }

        public override bool Selected
        {
            get { return Grille != null && Grille.LigneSelectionnee(this); }
            set { if (Grille != null) Grille.SelectionnerLigne(this, value); }
        }

        public bool HasChild() { return ChildBands.Any(c => c.Rows.Count > 0); }
        /// <summary>
        /// includeHidden is ignored: child rows count even when hidden or filtered out, because
        /// HasChild() only checks the child lists' item counts; in the library, false leaves hidden
        /// rows out. HasNextSibling(bool) ignores its argument in the same way.
        /// </summary>
        public bool HasChild(bool includeHidden) { return HasChild(); }
        public bool HasNextSibling() { return Collection != null && Index < Collection.Count - 1; }
        public bool HasNextSibling(bool includeHidden) { return HasNextSibling(); }
        public bool HasPrevSibling() { return Index > 0; }
        public UltraGridRow GetSibling(SiblingRow which)
        {
            if (Collection == null || Collection.Count == 0) return null;
            switch (which)
            {
                case SiblingRow.First: return Collection[0];
                case SiblingRow.Last: return Collection[Collection.Count - 1];
                case SiblingRow.Next: return Index + 1 < Collection.Count ? Collection[Index + 1] : null;
                case SiblingRow.Previous: return Index > 0 ? Collection[Index - 1] : null;
            }
            return null;
        }
        /// <summary>
        /// Expands only this row; the library's ExpandAll also expands every descendant row.
        /// </summary>
        public void ExpandAll() { Expanded = true; }
        public void CollapseAll() { Expanded = false; }
        /// <summary>
        /// Leaves Height unchanged, where the library sizes the row to fit its cells' content.
        /// </summary>
        public void PerformAutoSize() { }
        public void Refresh() { Redessiner(); }
        /// <summary>
        /// Every action only redraws the row: ReloadData reads nothing again, and FireInitializeRow
        /// raises no InitializeRow event as the library's would.
        /// </summary>
        public void Refresh(RefreshRow action) { Redessiner(); }
        /// <summary>
        /// Commits through the whole grid's UpdateData rather than this row alone, and returns true
        /// whatever that does; the library's Update commits this row and reports through its result
        /// whether it succeeded.
        /// </summary>
        public bool Update() { if (Grille != null) Grille.UpdateData(); return true; }
        public void Activate() { if (Grille != null) Grille.ActiveRow = this; }
        public bool Delete() { return Delete(true); }
        public bool Delete(bool displayPrompt) { return Grille != null ? Grille.SupprimerLignes(new[] { this }, displayPrompt) : Supprimer(); }

        internal bool Supprimer()
        {
            var drv = ListObject as DataRowView;
            if (drv != null) { drv.Delete(); return true; }
            var udr = ListObject as Infragistics.Win.UltraWinDataSource.UltraDataRow;
            if (udr != null) { udr.Supprimer(); return true; }
            if (Collection != null && Collection.Source != null && !Collection.Source.IsReadOnly && !Collection.Source.IsFixedSize) { Collection.Source.Remove(ListObject); return true; }
            return false;
        }

        internal void Redessiner() { if (Grille != null) Grille.RedessinerLigne(this); }

        internal object LireValeur(UltraGridColumn c)
        {
            if (c.Calcul != null) return c.Calcul.Evaluer(this);
            if (c.Propriete == null) c.Propriete = SourceEnfant.Propriete(ListObject, c.Key);
            if (c.Propriete != null && ListObject != null)
            {
                var drv = ListObject as DataRowView;
                if (drv != null)
                {
                    if (drv.Row.RowState == DataRowState.Deleted || drv.Row.RowState == DataRowState.Detached && !drv.IsNew) return DBNull.Value;
                    if (drv.Row.Table.Columns.Contains(c.Key)) return drv[c.Key];
                }
                try { return c.Propriete.GetValue(ListObject); } catch (ArgumentException) { }
            }
            object v;
            if (nonLiees.TryGetValue(c, out v)) return v;
            return c.DefaultCellValue;
        }

        internal object ValeurOriginale(UltraGridColumn c)
        {
            object v;
            if (originales.TryGetValue(c, out v)) return v;
            var drv = ListObject as DataRowView;
            if (drv != null && drv.Row.Table.Columns.Contains(c.Key) && drv.Row.HasVersion(DataRowVersion.Original)) return drv.Row[c.Key, DataRowVersion.Original];
            return LireValeur(c);
        }

        internal void EcrireValeur(UltraGridColumn c, object valeur, bool evenements)
        {
            UltraGridCell cell = Cells[c];
            if (evenements && Grille != null && cell.niveauEcriture == 0)
            {
                niveauEcriture++; cell.niveauEcriture++;
                var calculs = Calculs();
                try
                {
                    if (!Grille.AvantMiseAJourCellule(Cells[c], valeur)) return;
                    EcrireValeur(c, valeur, false);
                    Grille.ApresMiseAJourCellule(Cells[c]);
                }
                finally { niveauEcriture--; cell.niveauEcriture--; }
                CalculsChanges(calculs);
                return;
            }
            if (!originales.ContainsKey(c)) originales[c] = LireValeur(c);
            if (c.Propriete == null) c.Propriete = SourceEnfant.Propriete(ListObject, c.Key);
            if (c.Propriete != null && ListObject != null)
            {
                var drv = ListObject as DataRowView;
                if (drv != null && drv.Row.Table.Columns.Contains(c.Key))
                {
                    DataColumn dc = drv.Row.Table.Columns[c.Key];
                    object v = Convertir(valeur, dc.DataType);
                    if (v == null) v = DBNull.Value;
                    if (drv.IsNew || drv.IsEdit) drv[c.Key] = v; else drv.Row[c.Key] = v;
                }
                else
                {
                    c.Propriete.SetValue(ListObject, Convertir(valeur, c.Propriete.PropertyType));
                }
            }
            else nonLiees[c] = valeur;
            Redessiner();
            // the grid's editor shows a value set by code on the cell being edited, which ending the edit keeps
            if (Grille != null && cell.IsInEditMode) Grille.RafraichirEdition();
        }

        /// <summary>The values of the row's formula cells, before a cell is written.</summary>
        internal Dictionary<UltraGridColumn, object> Calculs() { return Band.Columns.Where(x => x.Calcul != null).ToDictionary(x => x, x => x.Calcul.Evaluer(this)); }

        /// <summary>A formula cell whose value the write changed raises the grid's update event, as a typed one does.</summary>
        internal void CalculsChanges(Dictionary<UltraGridColumn, object> avant)
        {
            foreach (var p in avant)
            {
                UltraGridCell f = Cells[p.Key];
                if (Grille == null || p.Key.Calcul == null || f.niveauEcriture > 0 || Equals(p.Value, p.Key.Calcul.Evaluer(this))) continue;
                niveauEcriture++; f.niveauEcriture++;
                try { Grille.ApresMiseAJourCellule(f); } finally { niveauEcriture--; f.niveauEcriture--; }
            }
        }

        internal static object Convertir(object v, Type t)
        {
            if (v == null || v == DBNull.Value || t == null) return v == DBNull.Value && t != null && t != typeof(object) ? null : v;
            Type u = Nullable.GetUnderlyingType(t) ?? t;
            if (u.IsInstanceOfType(v) || u == typeof(object)) return v;
            var s = v as string;
            if (s != null && s.Trim().Length == 0 && u != typeof(string)) return null;
            try
            {
                if (u.IsEnum) return Enum.Parse(u, v.ToString());
                if (u == typeof(Guid)) return new Guid(v.ToString());
                return Convert.ChangeType(v, u, CultureInfo.CurrentCulture);
            }
            catch (FormatException) { return Convert.ChangeType(v, u, CultureInfo.InvariantCulture); }
        }
    }
    public enum SiblingRow { First, Last, Next, Previous }
    public enum RefreshRow { FireInitializeRow, RefreshDisplay, ReloadData }
    public enum GridRowType { DataRow, GroupByRow }

    /// <summary>Common base of the rows collections.</summary>
    public abstract class UltraGridCollectionRows : Infragistics.Shared.DisposableObjectCollectionBase, IEnumerable<UltraGridRow>
    {
        public abstract IEnumerator<UltraGridRow> GetEnumerator();
        protected override IEnumerator Enumerer() { return GetEnumerator(); }
    }

    public class RowsCollection : UltraGridCollectionRows
    {
        private readonly UltraGridBase grille;
        private readonly Dictionary<object, UltraGridRow> cache = new Dictionary<object, UltraGridRow>();
        internal IList Source;

        internal RowsCollection(UltraGridBase g, UltraGridBand b, UltraGridRow parent, IList source) { grille = g; Band = b; ParentRow = parent; Source = source; }

        public UltraGridBand Band { get; private set; }
        public UltraGridRow ParentRow { get; private set; }
        public ColumnFiltersCollection ColumnFilters { get { return Band.ColumnFilters; } }
        public int Count { get { return Source == null ? 0 : Source.Count; } }
        public int VisibleRowCount { get { return this.Count(r => !r.HiddenResolved); } }
        public int FilteredInRowCount { get { return this.Count(r => !r.IsFilteredOut); } }
        public int FilteredOutRowCount { get { return this.Count(r => r.IsFilteredOut); } }

        public UltraGridRow this[int index]
        {
            get
            {
                if (Source == null || index < 0 || index >= Source.Count) throw new ArgumentOutOfRangeException("index");
                var r = Envelopper(Source[index]);
                r.Indice = index;
                return r;
            }
        }

        internal UltraGridRow Envelopper(object o)
        {
            object cle = Cle(o);
            UltraGridRow r;
            if (!cache.TryGetValue(cle, out r))
            {
                r = new UltraGridRow(grille, Band, this, o);
                cache[cle] = r;
                if (grille != null) grille.LigneCreee(r);
            }
            return r;
        }

        internal static object Cle(object o) { var drv = o as DataRowView; return drv != null ? (object)drv.Row : o ?? new object(); }

        public int IndexOf(UltraGridRow r)
        {
            if (Source == null || r == null) return -1;
            if (r.Indice >= 0 && r.Indice < Source.Count && Equals(Cle(Source[r.Indice]), Cle(r.ListObject))) return r.Indice;
            int i = Chercher(r);
            r.Indice = i;
            return i;
        }

        private int Chercher(UltraGridRow r)
        {
            var drv = r.ListObject as DataRowView;
            if (drv != null)
            {
                for (int i = 0; i < Source.Count; i++) { var x = Source[i] as DataRowView; if (x != null && x.Row == drv.Row) return i; }
                return -1;
            }
            return Source.IndexOf(r.ListObject);
        }

        /// <summary>
        /// recursive is ignored in both methods: only the rows of this collection are expanded or
        /// collapsed, while the library with true also goes through their descendants.
        /// </summary>
        public void ExpandAll(bool recursive) { foreach (var r in this) r.Expanded = true; }
        public void CollapseAll(bool recursive) { foreach (var r in this) r.Expanded = false; }
        /// <summary>
        /// Repaints the grid for any action; no row data is reloaded and no InitializeRow event is
        /// raised, unlike the library for ReloadData and FireInitializeRow.
        /// </summary>
        public void Refresh(RefreshRow action) { if (grille != null) grille.Invalidate(); }
        public UltraGridRow GetRowAtVisibleIndex(int index) { return this.Where(r => !r.HiddenResolved).ElementAtOrDefault(index); }
        public UltraGridRow GetRowWithListIndex(int index) { return this.FirstOrDefault(r => r.ListIndex == index); }
        public UltraGridRow[] GetFilteredInNonGroupByRows() { return this.Where(r => !r.IsFilteredOut).ToArray(); }
        public UltraGridRow[] GetFilteredOutNonGroupByRows() { return this.Where(r => r.IsFilteredOut).ToArray(); }
        public UltraGridRow[] GetAllNonGroupByRows() { return this.ToArray(); }
        /// <summary>
        /// type and bandWithin are ignored. Since this stub has no group-by rows, asking for
        /// GridRowType.GroupByRow still gives data rows, where the library would give the group-by
        /// rows.
        /// </summary>
        public IEnumerable GetRowEnumerator(GridRowType type, UltraGridBand band, UltraGridBand bandWithin)
        {
            return Tout(this).Where(r => band == null || r.Band == band).ToList();
        }
        public IEnumerable GetRowEnumerator(GridRowType type, UltraGridBand band) { return GetRowEnumerator(type, band, null); }
        private static IEnumerable<UltraGridRow> Tout(IEnumerable<UltraGridRow> lignes)
        {
            foreach (var r in lignes)
            {
                yield return r;
                foreach (var cb in r.ChildBands) foreach (var e in Tout(cb.Rows)) yield return e;
            }
        }

        /// <summary>Moves a row to another place in the list (lists whose items can be moved).</summary>
        public void Move(UltraGridRow row, int index)
        {
            if (Source == null || row == null) return;
            var drv = row.ListObject as DataRowView;
            if (drv != null)
            {
                DataTable t = drv.Row.Table;
                DataRow ancienne = drv.Row;
                int pos = t.Rows.IndexOf(ancienne);
                if (pos < 0) return;
                DataRow nouvelle = t.NewRow();
                nouvelle.ItemArray = ancienne.ItemArray;
                t.Rows.Remove(ancienne);
                t.Rows.InsertAt(nouvelle, Math.Max(0, Math.Min(index, t.Rows.Count)));
                return;
            }
            if (!Source.IsFixedSize && !Source.IsReadOnly)
            {
                object o = row.ListObject;
                Source.Remove(o);
                Source.Insert(Math.Max(0, Math.Min(index, Source.Count)), o);
            }
        }

        public override IEnumerator<UltraGridRow> GetEnumerator()
        {
            if (Source == null) yield break;
            var items = Source.Cast<object>().ToList();
            for (int i = 0; i < items.Count; i++)
            {
                var r = Envelopper(items[i]);
                r.Indice = i;
                yield return r;
            }
        }

        /// <summary>After a reset, a row whose item stays in the list keeps its wrapper and its unbound cells; the others go.</summary>
        internal void Vider()
        {
            var restent = Source == null ? new HashSet<object>() : new HashSet<object>(Source.Cast<object>().Select(Cle));
            foreach (var cle in cache.Keys.Where(k => !restent.Contains(k)).ToList()) cache.Remove(cle);
        }
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGridBase grille;
        internal SelectedRowsCollection(UltraGridBase g) { grille = g; }
        private List<UltraGridRow> Liste { get { return grille.LignesSelectionnees(); } }
        public int Count { get { return Liste.Count; } }
        public UltraGridRow this[int i] { get { return Liste[i]; } }
        public void Add(UltraGridRow r) { grille.SelectionnerLigne(r, true); }
        public void AddRange(UltraGridRow[] lignes) { foreach (var r in lignes) Add(r); }
        public void Remove(UltraGridRow r) { grille.SelectionnerLigne(r, false); }
        public void Clear() { foreach (var r in Liste) grille.SelectionnerLigne(r, false); }
        public bool Contains(UltraGridRow r) { return Liste.Contains(r); }
        public IEnumerator<UltraGridRow> GetEnumerator() { return Liste.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return Liste.GetEnumerator(); }
    }

    public class SelectedColsCollection : IEnumerable<ColumnHeader>
    {
        private readonly List<ColumnHeader> liste = new List<ColumnHeader>();
        public int Count { get { return liste.Count; } }
        public ColumnHeader this[int i] { get { return liste[i]; } }
        /// <summary>
        /// Only records the header: nothing in the view becomes selected, unlike the library, where
        /// a column header added here is shown as selected.
        /// </summary>
        public void Add(ColumnHeader h) { liste.Add(h); }
        public void Clear() { liste.Clear(); }
        public IEnumerator<ColumnHeader> GetEnumerator() { return liste.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return liste.GetEnumerator(); }
    }

    public class SelectedCellsCollection : IEnumerable<UltraGridCell>
    {
        private readonly UltraGridBase grille;
        internal SelectedCellsCollection(UltraGridBase g) { grille = g; }
        private List<UltraGridCell> Liste { get { return grille.CellulesSelectionnees(); } }
        public int Count { get { return Liste.Count; } }
        public UltraGridCell this[int i] { get { return Liste[i]; } }
        /// <summary>
        /// Does nothing, so selected cells stay selected; the library's Clear unselects every cell
        /// in the collection.
        /// </summary>
        public void Clear() { }
        public IEnumerator<UltraGridCell> GetEnumerator() { return Liste.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return Liste.GetEnumerator(); }
    }

    public class Selected
    {
        internal Selected(UltraGridBase g) { Rows = new SelectedRowsCollection(g); Columns = new SelectedColsCollection(); Cells = new SelectedCellsCollection(g); }
        public SelectedRowsCollection Rows { get; private set; }
        public SelectedColsCollection Columns { get; private set; }
        public SelectedCellsCollection Cells { get; private set; }
    }

    /// <summary>Finds the list of a source and the child lists of an item.</summary>
    internal static class SourceEnfant
    {
        internal static PropertyDescriptor Propriete(object item, string key)
        {
            if (item == null || key == null) return null;
            PropertyDescriptorCollection pdc = item is ICustomTypeDescriptor ? ((ICustomTypeDescriptor)item).GetProperties() : TypeDescriptor.GetProperties(item);
            return pdc.Find(key, true);
        }

        internal static IList Liste(object item, UltraGridBand band)
        {
            if (item == null) return new ArrayList();
            var drv = item as DataRowView;
            if (drv != null)
            {
                DataTable t = drv.Row.Table;
                DataRelation rel = t.ChildRelations.Cast<DataRelation>().FirstOrDefault(r => string.Equals(r.RelationName, band.Key, StringComparison.OrdinalIgnoreCase) || string.Equals(r.ChildTable.TableName, band.Key, StringComparison.OrdinalIgnoreCase));
                // a band naming no relation of the DataSet shows a relation that no band of the layout names, if any
                if (rel == null && band.Index > 0) rel = t.ChildRelations.Cast<DataRelation>().FirstOrDefault(r => band.Layout == null || !band.Layout.Bands.Any(b => string.Equals(r.RelationName, b.Key, StringComparison.OrdinalIgnoreCase) || string.Equals(r.ChildTable.TableName, b.Key, StringComparison.OrdinalIgnoreCase)));
                return rel == null ? (IList)new ArrayList() : drv.CreateChildView(rel);
            }
            var udr = item as Infragistics.Win.UltraWinDataSource.UltraDataRow;
            if (udr != null) return udr.GetChildRows(band.Key);
            var pd = Propriete(item, band.Key);
            if (pd != null) return pd.GetValue(item) as IList ?? new ArrayList();
            return new ArrayList();
        }
    }

    #endregion
}
