// Stands in for Infragistics (namespace Infragistics.Win.UltraWinDataSource): a bindable in-memory table with bands, columns and rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace Infragistics.Win.UltraWinDataSource
{
    public class CellDataRequestedEventArgs : EventArgs
    {
        public CellDataRequestedEventArgs(UltraDataRow row, UltraDataColumn column) { Row = row; Column = column; }
        public UltraDataRow Row { get; private set; }
        public UltraDataColumn Column { get; private set; }
        public object Data { get; set; }
        public bool CacheData { get; set; }
    }
    public delegate void CellDataRequestedEventHandler(object sender, CellDataRequestedEventArgs e);

    public class UltraDataColumn
    {
        private Type type = typeof(string);
        public UltraDataColumn(string key) { Key = key; }
        public string Key { get; set; }
        public Type DataType { get { return type; } set { type = value ?? typeof(string); } }
        public object DefaultValue { get; set; }
        public DefaultableBoolean ReadOnly { get; set; }
        public DefaultableBoolean AllowDBNull { get; set; }
        public object Tag { get; set; }
        public UltraDataBand Band { get; internal set; }
        public int Index { get { return Band == null ? -1 : Band.Columns.IndexOf(this); } }
        public override string ToString() { return Key; }
    }

    public class UltraDataColumnsCollection : IEnumerable<UltraDataColumn>
    {
        private readonly List<UltraDataColumn> colonnes = new List<UltraDataColumn>();
        private readonly UltraDataBand bande;
        internal UltraDataColumnsCollection(UltraDataBand b) { bande = b; }
        public int Count { get { return colonnes.Count; } }
        public UltraDataColumn this[int i] { get { return colonnes[i]; } }
        public UltraDataColumn this[string key]
        {
            get
            {
                var c = Trouver(key);
                if (c == null) throw new ArgumentException("Key not found: " + key, "key");
                return c;
            }
        }
        internal UltraDataColumn Trouver(string key) { return colonnes.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public bool Exists(string key) { return Trouver(key) != null; }
        public int IndexOf(UltraDataColumn c) { return colonnes.IndexOf(c); }
        public UltraDataColumn Add(string key) { return Add(key, typeof(string)); }
        public UltraDataColumn Add(string key, Type type) { var c = new UltraDataColumn(key) { DataType = type }; Ajouter(c); return c; }
        public void AddRange(object[] liste) { foreach (var o in liste) { var c = o as UltraDataColumn; if (c != null) Ajouter(c); } }
        private void Ajouter(UltraDataColumn c) { c.Band = bande; colonnes.Add(c); bande.Changer(); }
        public bool Contains(string key) { return Trouver(key) != null; }
        public void Remove(UltraDataColumn c) { colonnes.Remove(c); bande.Changer(); }
        public void Remove(string key) { var c = Trouver(key); if (c != null) Remove(c); }
        public void RemoveAt(int i) { colonnes.RemoveAt(i); bande.Changer(); }
        public void Clear() { colonnes.Clear(); bande.Changer(); }
        public IEnumerator<UltraDataColumn> GetEnumerator() { return colonnes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return colonnes.GetEnumerator(); }
    }

    public class UltraDataBandsCollection : IEnumerable<UltraDataBand>
    {
        private readonly List<UltraDataBand> bandes = new List<UltraDataBand>();
        private readonly UltraDataBand parent;
        internal UltraDataBandsCollection(UltraDataBand p) { parent = p; }
        public int Count { get { return bandes.Count; } }
        public UltraDataBand this[int i] { get { return bandes[i]; } }
        public UltraDataBand this[string key]
        {
            get
            {
                var b = bandes.FirstOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (b == null) throw new ArgumentException("Key not found: " + key, "key");
                return b;
            }
        }
        public bool Exists(string key) { return bandes.Any(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public UltraDataBand Add(string key) { var b = new UltraDataBand(key); Ajouter(b); return b; }
        public void AddRange(object[] liste) { foreach (var o in liste) { var b = o as UltraDataBand; if (b != null) Ajouter(b); } }
        private void Ajouter(UltraDataBand b) { b.ParentBand = parent; bandes.Add(b); parent.Changer(); }
        public void Clear() { bandes.Clear(); parent.Changer(); }
        public IEnumerator<UltraDataBand> GetEnumerator() { return bandes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return bandes.GetEnumerator(); }
    }

    public class UltraDataBand
    {
        internal event EventHandler Modifiee;
        public UltraDataBand() : this("Band 0") { }
        public UltraDataBand(string key) { Key = key; Columns = new UltraDataColumnsCollection(this); ChildBands = new UltraDataBandsCollection(this); }
        public string Key { get; set; }
        public UltraDataColumnsCollection Columns { get; private set; }
        public UltraDataBandsCollection ChildBands { get; private set; }
        public UltraDataBand ParentBand { get; internal set; }
        public DefaultableBoolean AllowAdd { get; set; }
        public DefaultableBoolean AllowDelete { get; set; }
        public DefaultableBoolean ReadOnly { get; set; }
        public object Tag { get; set; }
        internal void Changer()
        {
            if (Modifiee != null) Modifiee(this, EventArgs.Empty);
            if (ParentBand != null) ParentBand.Changer();
        }

        internal PropertyDescriptorCollection Proprietes()
        {
            var l = new List<PropertyDescriptor>();
            foreach (var c in Columns) l.Add(new DescripteurColonne(c));
            foreach (var b in ChildBands) l.Add(new DescripteurBande(b));
            return new PropertyDescriptorCollection(l.ToArray());
        }
    }

    public class UltraDataRow
    {
        private readonly Dictionary<string, object> valeurs = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, UltraDataRowsCollection> enfants = new Dictionary<string, UltraDataRowsCollection>(StringComparer.OrdinalIgnoreCase);
        internal UltraDataRowsCollection Collection;

        internal UltraDataRow(UltraDataBand b, UltraDataRowsCollection c) { Band = b; Collection = c; }
        public UltraDataBand Band { get; private set; }
        public UltraDataRow ParentRow { get { return Collection == null ? null : Collection.ParentRow; } }
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
        public object Tag { get; set; }

        public object this[string key] { get { return GetCellValue(key); } set { SetCellValue(key, value); } }
        public object this[int index] { get { return GetCellValue(Band.Columns[index].Key); } set { SetCellValue(Band.Columns[index].Key, value); } }
        public object this[UltraDataColumn column] { get { return GetCellValue(column.Key); } set { SetCellValue(column.Key, value); } }

        public object GetCellValue(UltraDataColumn column) { return GetCellValue(column.Key); }
        public object GetCellValue(string key)
        {
            object v;
            if (valeurs.TryGetValue(key, out v)) return v;
            var c = Band.Columns.Trouver(key);
            if (c == null) throw new ArgumentException("Key not found: " + key, "key");
            return c.DefaultValue ?? DBNull.Value;
        }
        public void SetCellValue(UltraDataColumn column, object value) { SetCellValue(column.Key, value); }
        public void SetCellValue(int index, object value) { SetCellValue(Band.Columns[index].Key, value); }
        public void SetCellValue(string key, object value)
        {
            var c = Band.Columns.Trouver(key);
            if (c == null) throw new ArgumentException("Key not found: " + key, "key");
            object v = value == null || value == DBNull.Value ? (object)DBNull.Value : Infragistics.Win.UltraWinGrid.UltraGridRow.Convertir(value, c.DataType) ?? DBNull.Value;
            valeurs[c.Key] = v;
            if (Collection != null) Collection.Modifiee(this);
        }
        /// <summary>
        /// raiseEvents is ignored in this stub, which raises no cell update events at all; in
        /// Infragistics it chooses whether the cell change events are fired.
        /// </summary>
        public void SetCellValue(UltraDataColumn column, object value, bool raiseEvents) { SetCellValue(column.Key, value); }
        public object GetCellValue(int index) { return GetCellValue(Band.Columns[index].Key); }

        public UltraDataRowsCollection GetChildRows(string key)
        {
            UltraDataRowsCollection r;
            if (!enfants.TryGetValue(key, out r))
            {
                r = new UltraDataRowsCollection(Band.ChildBands[key], this);
                enfants[key] = r;
            }
            return r;
        }
        public UltraDataRowsCollection GetChildRows(UltraDataBand band) { return GetChildRows(band.Key); }
        public UltraDataRowsCollection GetChildRows(int index) { return GetChildRows(Band.ChildBands[index].Key); }

        internal void Supprimer() { if (Collection != null) Collection.Remove(this); }
    }

    /// <summary>The rows of a band: a bindable list whose properties are the band's columns and child bands.</summary>
    public class UltraDataRowsCollection : BindingList<UltraDataRow>, ITypedList
    {
        internal UltraDataRowsCollection(UltraDataBand band, UltraDataRow parent)
        {
            Band = band; ParentRow = parent;
            AllowNew = true; AllowEdit = true; AllowRemove = true;
            band.Modifiee += (s, e) => OnListChanged(new ListChangedEventArgs(ListChangedType.PropertyDescriptorChanged, -1));
        }
        public UltraDataBand Band { get; private set; }
        public UltraDataRow ParentRow { get; private set; }

        public new UltraDataRow Add() { var r = new UltraDataRow(Band, this); base.Add(r); return r; }
        public UltraDataRow Add(object[] values)
        {
            var r = new UltraDataRow(Band, this);
            for (int i = 0; i < values.Length && i < Band.Columns.Count; i++) r.SetCellValue(Band.Columns[i].Key, values[i]);
            base.Add(r);
            return r;
        }
        /// <summary>
        /// raiseEvents is ignored here as well, both in this overload and in the one below that
        /// takes values.
        /// </summary>
        public UltraDataRow Add(bool raiseEvents) { return Add(); }
        public UltraDataRow Add(bool raiseEvents, object[] values) { return Add(values); }
        public UltraDataRow Insert(int index) { var r = new UltraDataRow(Band, this); base.Insert(index, r); return r; }
        public void SetCount(int count)
        {
            RaiseListChangedEvents = false;
            while (Count > count) RemoveAt(Count - 1);
            while (Count < count) base.Add(new UltraDataRow(Band, this));
            RaiseListChangedEvents = true;
            ResetBindings();
        }
        protected override object AddNewCore() { var r = new UltraDataRow(Band, this); base.Add(r); return r; }
        internal void Modifiee(UltraDataRow r) { int i = IndexOf(r); if (i >= 0 && RaiseListChangedEvents) ResetItem(i); }
        /// <summary>raised before the rows are cleared, so that a bound grid first leaves its current cell</summary>
        internal event EventHandler Vidage;
        protected override void ClearItems() { if (Count > 0 && Vidage != null) Vidage(this, EventArgs.Empty); base.ClearItems(); }

        public string GetListName(PropertyDescriptor[] listAccessors) { return Band.Key; }
        public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
        {
            UltraDataBand b = Band;
            if (listAccessors != null)
                foreach (var pd in listAccessors)
                {
                    var db = pd as DescripteurBande;
                    if (db == null) return new PropertyDescriptorCollection(new PropertyDescriptor[0]);
                    b = db.Bande;
                }
            return b.Proprietes();
        }
    }

    internal class DescripteurColonne : PropertyDescriptor
    {
        private readonly UltraDataColumn colonne;
        internal DescripteurColonne(UltraDataColumn c) : base(c.Key, null) { colonne = c; }
        public override Type ComponentType { get { return typeof(UltraDataRow); } }
        public override bool IsReadOnly { get { return colonne.ReadOnly == DefaultableBoolean.True; } }
        public override Type PropertyType { get { return colonne.DataType; } }
        public override bool CanResetValue(object component) { return false; }
        public override object GetValue(object component) { return ((UltraDataRow)component).GetCellValue(colonne.Key); }
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) { ((UltraDataRow)component).SetCellValue(colonne.Key, value); }
        public override bool ShouldSerializeValue(object component) { return false; }
    }

    internal class DescripteurBande : PropertyDescriptor
    {
        internal readonly UltraDataBand Bande;
        internal DescripteurBande(UltraDataBand b) : base(b.Key, null) { Bande = b; }
        public override Type ComponentType { get { return typeof(UltraDataRow); } }
        public override bool IsReadOnly { get { return true; } }
        public override Type PropertyType { get { return typeof(UltraDataRowsCollection); } }
        public override bool CanResetValue(object component) { return false; }
        public override object GetValue(object component) { return ((UltraDataRow)component).GetChildRows(Bande.Key); }
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) { }
        public override bool ShouldSerializeValue(object component) { return false; }
    }

    public class UltraDataSource : Component, IListSource, ISupportInitialize
    {
        private UltraDataRowsCollection lignes;
        public UltraDataSource() { Band = new UltraDataBand("Band 0"); }
        public UltraDataSource(IContainer container) : this() { if (container != null) container.Add(this); }
        public UltraDataBand Band { get; private set; }
        public UltraDataRowsCollection Rows { get { if (lignes == null) lignes = new UltraDataRowsCollection(Band, null); return lignes; } }
        public bool AllowAdd { get; set; }
        public bool AllowDelete { get; set; }
        public bool ReadOnly { get; set; }
        /// <summary>
        /// This stub never raises CellDataRequested, so a cell only holds what was set or the
        /// column's DefaultValue; Infragistics raises it to fetch cell values that the data source
        /// does not hold.
        /// </summary>
        public event CellDataRequestedEventHandler CellDataRequested;
        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>
        /// LoadFromBinary and SaveAsBinary have empty bodies in this stub, so no file is read or
        /// written; in Infragistics they load and save the data source's bands and rows.
        /// </summary>
        public void LoadFromBinary(string fileName) { }
        public void SaveAsBinary(string fileName) { }
        public bool ContainsListCollection { get { return false; } }
        public IList GetList() { return Rows; }
    }
}
