// Stands in for Infragistics: tab control, status bar, tabbed MDI, tooltips, chart, schedule and the other controls the code names
// (namespaces Infragistics.Win.UltraWinTabControl, UltraWinTabs, UltraWinStatusBar, UltraWinTabbedMdi, UltraWinToolTip, UltraWinChart,
// UltraChart.*, UltraWinSchedule, UltraWinScrollBar, AppStyling.Runtime, UltraDataGridView, UltraWinGrid.DocumentExport).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinTabControl
{
    public class SelectedTabChangedEventArgs : EventArgs { public SelectedTabChangedEventArgs(UltraTab previous, UltraTab tab) { PreviousSelectedTab = previous; Tab = tab; } public UltraTab Tab { get; private set; } public UltraTab PreviousSelectedTab { get; private set; } }
    public delegate void SelectedTabChangedEventHandler(object sender, SelectedTabChangedEventArgs e);
    public class SelectedTabChangingEventArgs : CancelEventArgs { public SelectedTabChangingEventArgs(UltraTab tab) { Tab = tab; } public UltraTab Tab { get; private set; } }
    public delegate void SelectedTabChangingEventHandler(object sender, SelectedTabChangingEventArgs e);

    public class UltraTabPageControl : TabPage
    {
        public UltraTab Tab { get; internal set; }
    }

    public class UltraTabSharedControlsPage : TabPage
    {
    }

    public class UltraTab
    {
        private bool visible = true;
        private string texte;
        internal UltraTabControl Controle;
        public UltraTab() { Appearance = new Appearance(); ActiveAppearance = new Appearance(); ClientAreaAppearance = new Appearance(); }
        public UltraTab(bool initializing) : this() { }
        public UltraTab(string key) : this() { Key = key; }
        public string Key { get; set; }
        public object Tag { get; set; }
        public string Text { get { return texte; } set { texte = value; if (TabPage != null) TabPage.Text = value; } }
        public UltraTabPageControl TabPage { get { return page; } set { page = value; if (value != null) { value.Tab = this; if (texte != null) value.Text = texte; } } }
        private UltraTabPageControl page;
        public bool Visible { get { return visible; } set { visible = value; if (Controle != null) Controle.Ranger(); } }
        public bool Enabled { get; set; }
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        private Appearance _activeAppearance; public Appearance ActiveAppearance { get { return _activeAppearance ?? (_activeAppearance = new Appearance()); } set { _activeAppearance = value; } }
        private Appearance _clientAreaAppearance; public Appearance ClientAreaAppearance { get { return _clientAreaAppearance ?? (_clientAreaAppearance = new Appearance()); } set { _clientAreaAppearance = value; } }
        public int Index { get { return Controle == null ? -1 : Controle.Tabs.IndexOf(this); } }
        public bool Active { get { return Selected; } set { Selected = value; } }
        public bool Selected
        {
            get { return Controle != null && Controle.SelectedTab == this; }
            set { if (value && Controle != null) Controle.SelectedTab = this; }
        }
    }

    public class UltraTabsCollection : IEnumerable<UltraTab>
    {
        private readonly List<UltraTab> onglets = new List<UltraTab>();
        private readonly UltraTabControl controle;
        internal UltraTabsCollection(UltraTabControl c) { controle = c; }
        public int Count { get { return onglets.Count; } }
        public UltraTab this[int i] { get { return onglets[i]; } }
        public UltraTab this[string key]
        {
            get
            {
                var t = onglets.FirstOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (t == null) throw new ArgumentException("Key not found: " + key, "key");
                return t;
            }
        }
        public bool Exists(string key) { return onglets.Any(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public int IndexOf(UltraTab t) { return onglets.IndexOf(t); }
        public UltraTab Add(string key, string text)
        {
            var t = new UltraTab(key) { Text = text, TabPage = new UltraTabPageControl() };
            Add(t);
            return t;
        }
        public UltraTab Add(string key) { return Add(key, key); }
        public void Add(UltraTab t) { t.Controle = controle; onglets.Add(t); controle.Ranger(); }
        public void AddRange(UltraTab[] liste) { foreach (var t in liste) { t.Controle = controle; onglets.Add(t); } controle.Ranger(); }
        public void Remove(UltraTab t) { onglets.Remove(t); controle.Ranger(); }
        public void RemoveAt(int i) { onglets.RemoveAt(i); controle.Ranger(); }
        public void Clear() { onglets.Clear(); controle.Ranger(); }
        public IEnumerator<UltraTab> GetEnumerator() { return onglets.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return onglets.GetEnumerator(); }
    }

    /// <summary>A TabControl whose pages follow the Tabs collection (order, text, visibility).</summary>
    public class UltraTabControl : TabControl, ISupportInitialize
    {
        private UltraTabSharedControlsPage partagee;
        private bool rangement, initialisation;
        private UltraTab precedent;
        public UltraTabControl() { Tabs = new UltraTabsCollection(this); Appearance = new Appearance(); ClientAreaAppearance = new Appearance(); TabHeaderAreaAppearance = new Appearance(); }
        public UltraTabsCollection Tabs { get; private set; }
        public new Appearance Appearance { get; set; }
        private Appearance _clientAreaAppearance; public Appearance ClientAreaAppearance { get { return _clientAreaAppearance ?? (_clientAreaAppearance = new Appearance()); } set { _clientAreaAppearance = value; } }
        private Appearance _tabHeaderAreaAppearance; public Appearance TabHeaderAreaAppearance { get { return _tabHeaderAreaAppearance ?? (_tabHeaderAreaAppearance = new Appearance()); } set { _tabHeaderAreaAppearance = value; } }
        private Appearance _activeTabAppearance; public Appearance ActiveTabAppearance { get { return _activeTabAppearance ?? (_activeTabAppearance = new Appearance()); } set { _activeTabAppearance = value; } }
        private Appearance _selectedTabAppearance; public Appearance SelectedTabAppearance { get { return _selectedTabAppearance ?? (_selectedTabAppearance = new Appearance()); } set { _selectedTabAppearance = value; } }
        public ViewStyle ViewStyle { get; set; }
        public Infragistics.Win.UltraWinTabs.TabOrientation TabOrientation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabLayoutStyle TabLayoutStyle { get; set; }
        public Infragistics.Win.UltraWinTabs.TextOrientation TextOrientation { get; set; }
        public UIElementButtonStyle TabButtonStyle { get; set; }
        public bool UseAppStyling { get; set; }
        public UltraTabSharedControlsPage SharedControlsPage
        {
            get { return partagee; }
            set { partagee = value; if (value != null && TabPages.Contains(value)) TabPages.Remove(value); }
        }
        public new UltraTab SelectedTab
        {
            get { var p = base.SelectedTab as UltraTabPageControl; return p == null ? null : p.Tab; }
            set { if (value != null && value.TabPage != null && TabPages.Contains(value.TabPage)) base.SelectedTab = value.TabPage; }
        }
        public event SelectedTabChangedEventHandler SelectedTabChanged;
        public event SelectedTabChangingEventHandler SelectedTabChanging;

        internal void Ranger()
        {
            if (initialisation || rangement) return;
            rangement = true;
            try
            {
                var voulues = Tabs.Where(t => t.Visible && t.TabPage != null).Select(t => (TabPage)t.TabPage).ToList();
                var actuelles = TabPages.Cast<TabPage>().ToList();
                if (voulues.SequenceEqual(actuelles)) return;
                var sel = base.SelectedTab;
                SuspendLayout();
                // Only the pages hidden leave and only those shown come in: Mono moves the focus
                // held by a page it removes and reads the selected page while the collection is
                // short of it (an emptied control threw at its next Enter or paint).
                foreach (var p in actuelles.Where(p => !voulues.Contains(p)))
                {
                    if (p.ContainsFocus) Focus();
                    TabPages.Remove(p);
                }
                for (int i = 0; i < voulues.Count; i++)
                    if (!TabPages.Contains(voulues[i])) TabPages.Insert(i, voulues[i]);
                if (sel != null && voulues.Contains(sel)) base.SelectedTab = sel;
                ResumeLayout();
            }
            finally { rangement = false; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (!rangement && e.Control == partagee) TabPages.Remove(partagee);
        }

        protected override void OnSelecting(TabControlCancelEventArgs e)
        {
            base.OnSelecting(e);
            if (rangement) return;
            var p = e.TabPage as UltraTabPageControl;
            var a = new SelectedTabChangingEventArgs(p == null ? null : p.Tab);
            if (SelectedTabChanging != null) SelectedTabChanging(this, a);
            if (a.Cancel) e.Cancel = true;
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (rangement) return;
            var t = SelectedTab;
            if (SelectedTabChanged != null) SelectedTabChanged(this, new SelectedTabChangedEventArgs(precedent, t));
            precedent = t;
        }

        public void BeginInit() { initialisation = true; }
        public void EndInit() { initialisation = false; Ranger(); }
    }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public class PanelEventArgs : EventArgs { public PanelEventArgs(UltraStatusPanel panel) { Panel = panel; } public UltraStatusPanel Panel { get; private set; } }
    public delegate void PanelEventHandler(object sender, PanelEventArgs e);
    public class PanelClickEventArgs : PanelEventArgs { public PanelClickEventArgs(UltraStatusPanel panel, MouseButtons button) : base(panel) { Button = button; } public MouseButtons Button { get; private set; } }
    public delegate void PanelClickEventHandler(object sender, PanelClickEventArgs e);

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Etiquette = new ToolStripStatusLabel { BorderSides = ToolStripStatusLabelBorderSides.Right };
        private PanelStyle style;
        public UltraStatusPanel() { Etiquette.Tag = this; }
        public string Key { get; set; }
        public string Text { get { return Etiquette.Text; } set { Etiquette.Text = value; } }
        public int Width { get { return Etiquette.Width; } set { Etiquette.AutoSize = false; Etiquette.Width = value; } }
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        public PanelStyle Style { get { return style; } set { style = value; if (value == PanelStyle.DateTime) Etiquette.Text = DateTime.Now.ToShortDateString(); } }
        public PanelSizingMode SizingMode { get { return mode; } set { mode = value; if (value == PanelSizingMode.Automatic || value == PanelSizingMode.Spring) Etiquette.Spring = value == PanelSizingMode.Spring; } }
        private PanelSizingMode mode;
        public bool Visible { get { return Etiquette.Visible; } set { Etiquette.Visible = value; } }
        public object Tag { get; set; }
    }

    public class StatusPanelsCollection : IEnumerable<UltraStatusPanel>
    {
        private readonly List<UltraStatusPanel> panneaux = new List<UltraStatusPanel>();
        private readonly UltraStatusBar barre;
        internal StatusPanelsCollection(UltraStatusBar b) { barre = b; }
        public int Count { get { return panneaux.Count; } }
        public UltraStatusPanel this[int i] { get { return panneaux[i]; } }
        public UltraStatusPanel this[string key]
        {
            get
            {
                var p = panneaux.FirstOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (p == null) throw new ArgumentException("Key not found: " + key, "key");
                return p;
            }
        }
        public bool Exists(string key) { return panneaux.Any(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public UltraStatusPanel Add(string key) { var p = new UltraStatusPanel { Key = key }; Ajouter(p); return p; }
        public void AddRange(UltraStatusPanel[] liste) { foreach (var p in liste) Ajouter(p); }
        private void Ajouter(UltraStatusPanel p)
        {
            panneaux.Add(p);
            p.Etiquette.DoubleClickEnabled = true;
            p.Etiquette.DoubleClick += (s, e) => barre.DoubleCliquer(p);
            barre.Items.Add(p.Etiquette);
        }
        public IEnumerator<UltraStatusPanel> GetEnumerator() { return panneaux.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return panneaux.GetEnumerator(); }
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public UltraStatusBar()
        {
            Panels = new StatusPanelsCollection(this);
            ItemClicked += (s, e) => { var p = e.ClickedItem.Tag as UltraStatusPanel; if (p != null && PanelClick != null) PanelClick(this, new PanelClickEventArgs(p, MouseButtons.Left)); };
        }
        public StatusPanelsCollection Panels { get; private set; }
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        private Appearance _panelAppearance; public Appearance PanelAppearance { get { return _panelAppearance ?? (_panelAppearance = new Appearance()); } set { _panelAppearance = value; } }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public bool UseAppStyling { get; set; }
        public event PanelEventHandler ButtonClick;
        public event PanelClickEventHandler PanelDoubleClick;
        public event PanelClickEventHandler PanelClick;
        internal void DoubleCliquer(UltraStatusPanel p) { if (PanelDoubleClick != null) PanelDoubleClick(this, new PanelClickEventArgs(p, MouseButtons.Left)); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public class MdiTab
    {
        internal MdiTab(Form f) { Form = f; }
        public Form Form { get; private set; }
        public string Text { get { return Form.Text; } }
        public void Activate() { Form.Activate(); }
        public void Close() { Form.Close(); }
    }

    public class MdiTabsCollection : List<MdiTab> { }

    public class MdiTabGroup
    {
        internal MdiTabGroup() { Tabs = new MdiTabsCollection(); }
        public MdiTabsCollection Tabs { get; private set; }
    }

    public class MdiTabGroupsCollection : List<MdiTabGroup> { }

    public class MdiTabSettings
    {
        private Appearance _tabAppearance; public Appearance TabAppearance { get { return _tabAppearance ?? (_tabAppearance = new Appearance()); } set { _tabAppearance = value; } }
        private Appearance _selectedTabAppearance; public Appearance SelectedTabAppearance { get { return _selectedTabAppearance ?? (_selectedTabAppearance = new Appearance()); } set { _selectedTabAppearance = value; } }
        private Appearance _hotTrackTabAppearance; public Appearance HotTrackTabAppearance { get { return _hotTrackTabAppearance ?? (_hotTrackTabAppearance = new Appearance()); } set { _hotTrackTabAppearance = value; } }
        public int TabHeight { get; set; }
        public DefaultableBoolean AllowClose { get; set; }
    }

    /// <summary>The MDI children of the parent form, as one group of tabs.</summary>
    public class UltraTabbedMdiManager : Component, ISupportInitialize
    {
        public UltraTabbedMdiManager() { TabSettings = new MdiTabSettings(); TabGroupSettings = new MdiTabSettings(); Appearance = new Appearance(); }
        public UltraTabbedMdiManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public Form MdiParent { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public MdiTabSettings TabSettings { get; private set; }
        public MdiTabSettings TabGroupSettings { get; private set; }
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        public bool Enabled { get; set; }
        public MdiTabGroupsCollection TabGroups
        {
            get
            {
                var g = new MdiTabGroupsCollection();
                if (MdiParent == null || MdiParent.MdiChildren.Length == 0) return g;
                var groupe = new MdiTabGroup();
                foreach (var f in MdiParent.MdiChildren) groupe.Tabs.Add(new MdiTab(f));
                g.Add(groupe);
                return g;
            }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo() { }
        public UltraToolTipInfo(string text, ToolTipImage image, string title, DefaultableBoolean enabled) { ToolTipText = text; ToolTipImage = image; ToolTipTitle = title; Enabled = enabled; }
        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipImage ToolTipImage { get; set; }
        public DefaultableBoolean Enabled { get; set; }
    }

    public class UltraToolTipManager : Component, ISupportInitialize
    {
        private readonly ToolTip bulle = new ToolTip();
        public UltraToolTipManager() { }
        public UltraToolTipManager(IContainer container) : this() { if (container != null) container.Add(this); }
        public Control ContainingControl { get; set; }
        public int InitialDelay { get { return bulle.InitialDelay; } set { bulle.InitialDelay = value; } }
        public void SetUltraToolTip(Control c, UltraToolTipInfo info)
        {
            if (info == null) { bulle.SetToolTip(c, null); return; }
            bulle.ToolTipTitle = info.ToolTipTitle ?? "";
            bulle.SetToolTip(c, info.ToolTipText);
        }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinScrollBar
{
    public class ScrollBarLook
    {
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        private Appearance _appearanceHorizontal; public Appearance AppearanceHorizontal { get { return _appearanceHorizontal ?? (_appearanceHorizontal = new Appearance()); } set { _appearanceHorizontal = value; } }
        private Appearance _appearanceVertical; public Appearance AppearanceVertical { get { return _appearanceVertical ?? (_appearanceVertical = new Appearance()); } set { _appearanceVertical = value; } }
        private Appearance _trackAppearanceHorizontal; public Appearance TrackAppearanceHorizontal { get { return _trackAppearanceHorizontal ?? (_trackAppearanceHorizontal = new Appearance()); } set { _trackAppearanceHorizontal = value; } }
        private Appearance _trackAppearanceVertical; public Appearance TrackAppearanceVertical { get { return _trackAppearanceVertical ?? (_trackAppearanceVertical = new Appearance()); } set { _trackAppearanceVertical = value; } }
    }
}

namespace Infragistics.Win.AppStyling.Runtime
{
    public class AppStylistRuntime : Component
    {
        public AppStylistRuntime() { }
        public AppStylistRuntime(IContainer container) { if (container != null) container.Add(this); }
    }
}

namespace Infragistics.Win.UltraDataGridView
{
    public class UltraDateTimeEditorColumn : DataGridViewTextBoxColumn
    {
        public UltraDateTimeEditorColumn() { }
        public UltraDateTimeEditorColumn(IContainer container) { }
    }
}

namespace Infragistics.Win.UltraWinGrid.DocumentExport
{
    public enum GridExportFileFormat { PDF, XPS }
    public class UltraGridDocumentExporter : Component
    {
        public UltraGridDocumentExporter() { }
        public UltraGridDocumentExporter(IContainer container) { if (container != null) container.Add(this); }
    }
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    using Infragistics.UltraChart.Shared.Styles;

    public class GradientEffect { public GradientStyle Style { get; set; } }
    public class PaintElement { public PaintElementType ElementType { get; set; } public Color Fill { get; set; } }
    public class View3DAppearance { public float Perspective { get; set; } public float XRotation { get; set; } public float YRotation { get; set; } }
    public class ChartTextAppearance
    {
        public Font ChartTextFont { get; set; }
        public int Column { get; set; }
        public int Row { get; set; }
        public string ItemFormatString { get; set; }
        public bool Visible { get; set; }
    }
    public class ColumnChartAppearance
    {
        public ColumnChartAppearance() { ChartText = new List<ChartTextAppearance>(); }
        public List<ChartTextAppearance> ChartText { get; private set; }
    }
}

namespace Infragistics.Win.UltraWinChart
{
    using Infragistics.UltraChart.Resources.Appearance;
    using Infragistics.UltraChart.Shared.Styles;

    public class ChartLayout { public AxisLabelLayoutBehaviors Behavior { get; set; } }
    public class ChartLabels
    {
        public ChartLabels(bool serie) { Layout = new ChartLayout(); if (!serie) SeriesLabels = new ChartLabels(true); }
        public ChartLabels SeriesLabels { get; private set; }
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public string ItemFormatString { get; set; }
        public string FormatString { get; set; }
        public ChartLayout Layout { get; private set; }
        public TextOrientation Orientation { get; set; }
        public bool Visible { get; set; }
    }
    public class GridLines { public byte AlphaLevel { get; set; } public Color Color { get; set; } public LineDrawStyle DrawStyle { get; set; } public bool Visible { get; set; } }
    public class ScrollScale { public bool Visible { get; set; } public int Width { get; set; } }
    public class ChartAxis
    {
        public ChartAxis() { Labels = new ChartLabels(false); MajorGridLines = new GridLines(); MinorGridLines = new GridLines(); ScrollScale = new ScrollScale(); }
        public ChartLabels Labels { get; private set; }
        public GridLines MajorGridLines { get; private set; }
        public GridLines MinorGridLines { get; private set; }
        public ScrollScale ScrollScale { get; private set; }
        public int LineThickness { get; set; }
        public double TickmarkInterval { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        public bool Visible { get; set; }
    }
    public class ChartAxes
    {
        public ChartAxes() { X = new ChartAxis(); X2 = new ChartAxis(); Y = new ChartAxis(); Y2 = new ChartAxis(); Z = new ChartAxis(); Z2 = new ChartAxis(); }
        public ChartAxis X { get; private set; }
        public ChartAxis X2 { get; private set; }
        public ChartAxis Y { get; private set; }
        public ChartAxis Y2 { get; private set; }
        public ChartAxis Z { get; private set; }
        public ChartAxis Z2 { get; private set; }
        public Color BackColor { get; set; }
        public PaintElement PE { get; set; }
    }
    public class ChartColorModel { public byte AlphaLevel { get; set; } public Color ColorBegin { get; set; } public Color ColorEnd { get; set; } public ColorModels ModelStyle { get; set; } }
    public class ChartTooltips { public Color HighlightFillColor { get; set; } public Color HighlightOutlineColor { get; set; } public object TooltipControl { get; set; } }
    public class ChartLegend { public bool Visible { get; set; } public LegendLocation Location { get; set; } }
    public class ChartTitle { public Font Font { get; set; } public string Text { get; set; } }
    public class ChartBorder { public int CornerRadius { get; set; } }
    public class ChartEffects { public ChartEffects() { Effects = new List<object>(); } public List<object> Effects { get; private set; } }
    public class ChartData { public bool SwapRowsAndColumns { get; set; } }

    /// <summary>A chart: its settings are kept; it draws nothing.</summary>
    public class UltraChart : Control, ISupportInitialize
    {
        public UltraChart()
        {
            Axis = new ChartAxes(); ColorModel = new ChartColorModel(); Tooltips = new ChartTooltips(); Legend = new ChartLegend();
            TitleTop = new ChartTitle(); Border = new ChartBorder(); Effects = new ChartEffects(); Data = new ChartData();
            PrintDocument = new System.Drawing.Printing.PrintDocument();
        }
        public ChartAxes Axis { get; private set; }
        public ChartColorModel ColorModel { get; private set; }
        public ChartTooltips Tooltips { get; private set; }
        public ChartLegend Legend { get; private set; }
        public ChartTitle TitleTop { get; private set; }
        public ChartBorder Border { get; private set; }
        public ChartEffects Effects { get; private set; }
        public ChartData Data { get; private set; }
        public object DataSource { get; set; }
        public ChartType ChartType { get; set; }
        public View3DAppearance Transform3D { get; set; }
        public ColumnChartAppearance ColumnChart { get; set; }
        public System.Drawing.Printing.PrintDocument PrintDocument { get; private set; }
        public string EmptyChartText { get; set; }
        public void DataBind() { }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace Infragistics.Win.UltraWinSchedule.CalendarCombo
{
    public class DateButton { public string Caption { get; set; } public DateTime Date { get; set; } }
}

namespace Infragistics.Win.UltraWinSchedule
{
    public class Appointment
    {
        public string OwnerKey { get; set; }
        public object DataKey { get; set; }
        public string Description { get; set; }
        public string Subject { get; set; }
        public DateTime StartDateTime { get; set; }
        public DateTime EndDateTime { get; set; }
    }
    public class AppointmentEventArgs : EventArgs { public AppointmentEventArgs(Appointment a) { Appointment = a; } public Appointment Appointment { get; private set; } }
    public class CancelableAppointmentEventArgs : CancelEventArgs { public CancelableAppointmentEventArgs(Appointment a) { Appointment = a; } public Appointment Appointment { get; private set; } }
    public class BeforeAppointmentEditEventArgs : CancelEventArgs { public BeforeAppointmentEditEventArgs(Appointment a) { Appointment = a; } public Appointment Appointment { get; private set; } }
    public class BeforeAppointmentToolTipDisplayedEventArgs : CancelEventArgs { public BeforeAppointmentToolTipDisplayedEventArgs(Appointment a) { Appointment = a; } public Appointment Appointment { get; private set; } }
    public class BeforeActivitiesDeletedEventArgs : CancelEventArgs { public bool DisplayPromptMsg { get; set; } }
    public class BeforeAppointmentsDeletedEventArgs : CancelEventArgs { public bool DisplayPromptMsg { get; set; } }
    public class BeforeDayViewPerformActionEventArgs : CancelEventArgs { }
    public class BeforeMonthViewSinglePerformActionEventArgs : CancelEventArgs { }
    public class BeforeNoteEditEventArgs : CancelEventArgs { }
    public class BeforeTimeSlotSelectionChangedEventArgs : CancelEventArgs { }
    public delegate void AfterAppointmentEditedEventHandler(object sender, AppointmentEventArgs e);
    public delegate void AfterTimeSlotSelectionChangedEventHandler(object sender, EventArgs e);
    public delegate void BeforeActivitiesDeletedEventHandler(object sender, BeforeActivitiesDeletedEventArgs e);
    public delegate void BeforeAppointmentEditEventHandler(object sender, BeforeAppointmentEditEventArgs e);
    public delegate void BeforeAppointmentEditedEventHandler(object sender, CancelableAppointmentEventArgs e);
    public delegate void BeforeAppointmentToolTipDisplayedEventHandler(object sender, BeforeAppointmentToolTipDisplayedEventArgs e);
    public delegate void BeforeAppointmentsDeletedEventHandler(object sender, BeforeAppointmentsDeletedEventArgs e);
    public delegate void BeforeDayViewPerformActionEventHandler(object sender, BeforeDayViewPerformActionEventArgs e);
    public delegate void BeforeMonthViewSinglePerformActionEventHandler(object sender, BeforeMonthViewSinglePerformActionEventArgs e);
    public delegate void BeforeNoteEditEventHandler(object sender, BeforeNoteEditEventArgs e);
    public delegate void BeforeTimeSlotSelectionChangedEventHandler(object sender, BeforeTimeSlotSelectionChangedEventArgs e);

    public class DataBindings
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public string EndDateTimeMember { get; set; }
        public string StartDateTimeMember { get; set; }
        public string OwnerKeyMember { get; set; }
        public string SubjectMember { get; set; }
        public string AllDayEventMember { get; set; }
        public string DescriptionMember { get; set; }
        public string DataKeyMember { get; set; }
        public Control BindingContextControl { get; set; }
    }

    public class UltraCalendarInfo : Component, ISupportInitialize
    {
        public UltraCalendarInfo() { DataBindingsForAppointments = new DataBindings(); DataBindingsForOwners = new DataBindings(); MinDate = DateTime.MinValue; MaxDate = DateTime.MaxValue; }
        public UltraCalendarInfo(IContainer container) : this() { if (container != null) container.Add(this); }
        public DataBindings DataBindingsForAppointments { get; private set; }
        public DataBindings DataBindingsForOwners { get; private set; }
        public DateTime MinDate { get; set; }
        public DateTime MaxDate { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraCalendarLook : Component, ISupportInitialize
    {
        public UltraCalendarLook() { }
        public UltraCalendarLook(IContainer container) : this() { if (container != null) container.Add(this); }
        private Appearance _appointmentAppearance; public Appearance AppointmentAppearance { get { return _appointmentAppearance ?? (_appointmentAppearance = new Appearance()); } set { _appointmentAppearance = value; } }
        private Appearance _dayHeaderAppearance; public Appearance DayHeaderAppearance { get { return _dayHeaderAppearance ?? (_dayHeaderAppearance = new Appearance()); } set { _dayHeaderAppearance = value; } }
        private Appearance _activeDayAppearance; public Appearance ActiveDayAppearance { get { return _activeDayAppearance ?? (_activeDayAppearance = new Appearance()); } set { _activeDayAppearance = value; } }
        private Appearance _dayWithActivityAppearance; public Appearance DayWithActivityAppearance { get { return _dayWithActivityAppearance ?? (_dayWithActivityAppearance = new Appearance()); } set { _dayWithActivityAppearance = value; } }
        private Appearance _allDayEventAppearance; public Appearance AllDayEventAppearance { get { return _allDayEventAppearance ?? (_allDayEventAppearance = new Appearance()); } set { _allDayEventAppearance = value; } }
        public ViewStyle ViewStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Schedule views: their settings are kept; they show nothing.</summary>
    public class UltraScheduleControlBase : Control, ISupportInitialize
    {
        public UltraCalendarInfo CalendarInfo { get; set; }
        public UltraCalendarLook CalendarLook { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool AutoAppointmentDialog { get; set; }
        public DefaultableBoolean ShowOwnerHeader { get; set; }
        public event UIElementEventHandler MouseEnterElement;
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraDayView : UltraScheduleControlBase
    {
        private Appearance _allDayEventAreaAppearance; public Appearance AllDayEventAreaAppearance { get { return _allDayEventAreaAppearance ?? (_allDayEventAreaAppearance = new Appearance()); } set { _allDayEventAreaAppearance = value; } }
        private Appearance _nonWorkingHourTimeSlotAppearance; public Appearance NonWorkingHourTimeSlotAppearance { get { return _nonWorkingHourTimeSlotAppearance ?? (_nonWorkingHourTimeSlotAppearance = new Appearance()); } set { _nonWorkingHourTimeSlotAppearance = value; } }
        public DefaultableBoolean AllowColumnResizing { get; set; }
        public DefaultableBoolean AppointmentShadowVisible { get; set; }
        public DefaultableBoolean CurrentTimeIndicatorVisible { get; set; }
        public TimeSlotInterval TimeSlotInterval { get; set; }
        public event BeforeAppointmentEditedEventHandler BeforeAppointmentEdited;
        public event AfterAppointmentEditedEventHandler AfterAppointmentEdited;
        public event BeforeTimeSlotSelectionChangedEventHandler BeforeTimeSlotSelectionChanged;
        public event AfterTimeSlotSelectionChangedEventHandler AfterTimeSlotSelectionChanged;
        public event BeforeAppointmentToolTipDisplayedEventHandler BeforeAppointmentToolTipDisplayed;
        public event BeforeAppointmentsDeletedEventHandler BeforeAppointmentsDeleted;
        public event BeforeDayViewPerformActionEventHandler BeforePerformAction;
    }

    public class UltraMonthViewSingle : UltraScheduleControlBase
    {
        public bool AppointmentEndTimeVisible { get; set; }
        public DayDisplayStyleEnum DayDisplayStyle { get; set; }
        public int MaximumOwnersInView { get; set; }
        public ShowEditorButtons ShowEditorButtons { get; set; }
        public TimeDisplayStyleEnum TimeDisplayStyle { get; set; }
        public bool UseAlternateSelectedDateRanges { get; set; }
        public WeekendDisplayStyleEnum WeekendDisplayStyle { get; set; }
        public WeekHeaderDisplayStyle WeekHeaderDisplayStyle { get; set; }
        public event BeforeMonthViewSinglePerformActionEventHandler BeforePerformAction;
        public event BeforeAppointmentEditEventHandler BeforeAppointmentEdit;
        public event BeforeNoteEditEventHandler BeforeNoteEdit;
        public event BeforeActivitiesDeletedEventHandler BeforeActivitiesDeleted;
        public void ScrollDayIntoView(DateTime date) { }
        public void ScrollDayIntoView(DateTime date, bool activate) { }
    }

    public class UltraCalendarCombo : DateTimePicker, ISupportInitialize
    {
        public UltraCalendarCombo() { DateButtons = new List<CalendarCombo.DateButton>(); }
        public new object Value { get { return base.Value; } set { if (value is DateTime) base.Value = (DateTime)value; } }
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        private Appearance _dateButtonAppearance; public Appearance DateButtonAppearance { get { return _dateButtonAppearance ?? (_dateButtonAppearance = new Appearance()); } set { _dateButtonAppearance = value; } }
        public UIElementBorderStyle BorderStyle { get; set; }
        public UIElementButtonStyle ButtonStyle { get; set; }
        public List<CalendarCombo.DateButton> DateButtons { get; private set; }
        public int NonAutoSizeHeight { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
