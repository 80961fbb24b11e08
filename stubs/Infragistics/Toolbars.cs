// Stands in for Infragistics (namespace Infragistics.Win.UltraWinToolbars): the ribbon's tabs, groups and tools, built as a Windows Forms menu on the form.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    #region arguments

    public class ToolClickEventArgs : EventArgs { public ToolClickEventArgs(ToolBase tool, object listToolItem) { Tool = tool; ListToolItem = listToolItem; } public ToolBase Tool { get; private set; } public object ListToolItem { get; private set; } }
    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);
    public class ToolKeyEventArgs : KeyEventArgs { public ToolKeyEventArgs(ToolBase tool, Keys keyData) : base(keyData) { Tool = tool; } public ToolBase Tool { get; private set; } }
    public delegate void ToolKeyEventHandler(object sender, ToolKeyEventArgs e);
    public class ToolKeyPressEventArgs : KeyPressEventArgs { public ToolKeyPressEventArgs(ToolBase tool, char c) : base(c) { Tool = tool; } public ToolBase Tool { get; private set; } }
    public delegate void ToolKeyPressEventHandler(object sender, ToolKeyPressEventArgs e);
    public class CancelableToolEventArgs : CancelEventArgs { public CancelableToolEventArgs(ToolBase tool) { Tool = tool; } public ToolBase Tool { get; private set; } }
    public delegate void CancelableToolEventHandler(object sender, CancelableToolEventArgs e);
    public class ToolEventArgs : EventArgs { public ToolEventArgs(ToolBase tool) { Tool = tool; } public ToolBase Tool { get; private set; } }
    public delegate void ToolEventHandler(object sender, ToolEventArgs e);
    public class BeforeShortcutKeyProcessedEventArgs : CancelEventArgs { public BeforeShortcutKeyProcessedEventArgs(ToolBase tool, Keys shortcut) { Tool = tool; Shortcut = shortcut; } public ToolBase Tool { get; private set; } public Keys Shortcut { get; private set; } }
    public delegate void BeforeShortcutKeyProcessedEventHandler(object sender, BeforeShortcutKeyProcessedEventArgs e);
    public class ToolbarModifiedEventArgs : EventArgs { public object Toolbar { get; internal set; } }
    public delegate void ToolbarModifiedEventHandler(object sender, ToolbarModifiedEventArgs e);
    public class RibbonTabEventArgs : EventArgs { public RibbonTabEventArgs(RibbonTab tab) { Tab = tab; } public RibbonTab Tab { get; private set; } }
    public delegate void RibbonTabEventHandler(object sender, RibbonTabEventArgs e);
    public class RibbonGroupEventArgs : EventArgs { public RibbonGroupEventArgs(RibbonGroup group) { Group = group; } public RibbonGroup Group { get; private set; } }
    public delegate void RibbonGroupEventHandler(object sender, RibbonGroupEventArgs e);

    #endregion

    #region réglages conservés

    public class SharedProps
    {
        private string caption;
        private bool visible = true, enabled = true;
        internal ToolBase Outil;
        public string Caption { get { return caption; } set { caption = value; Changer(); } }
        public bool Visible { get { return visible; } set { visible = value; Changer(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changer(); } }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public string ToolTipText { get; set; }
        public string Category { get; set; }
        public Shortcut Shortcut { get; set; }
        public object Tag { get; set; }
        private Appearance _appearancesSmall; public Appearance AppearancesSmall { get { return _appearancesSmall ?? (_appearancesSmall = new Appearance()); } set { _appearancesSmall = value; } }
        private Appearance _appearancesLarge; public Appearance AppearancesLarge { get { return _appearancesLarge ?? (_appearancesLarge = new Appearance()); } set { _appearancesLarge = value; } }
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        public string CustomizerCaption { get; set; }
        private void Changer() { if (Outil != null) Outil.Changer(); }
    }

    public class InstanceProps
    {
        private DefaultableBoolean visible;
        internal ToolBase Outil;
        public DefaultableBoolean Visible { get { return visible; } set { visible = value; if (Outil != null) Outil.Changer(); } }
        public RibbonToolSize MinimumSizeOnRibbon { get; set; }
        public RibbonToolSize PreferredSizeOnRibbon { get; set; }
        public RibbonToolSize MaximumSizeOnRibbon { get; set; }
        public bool IsFirstInGroup { get; set; }
        public string Caption { get; set; }
        private Appearance _appearancesSmall; public Appearance AppearancesSmall { get { return _appearancesSmall ?? (_appearancesSmall = new Appearance()); } set { _appearancesSmall = value; } }
        private Appearance _appearancesLarge; public Appearance AppearancesLarge { get { return _appearancesLarge ?? (_appearancesLarge = new Appearance()); } set { _appearancesLarge = value; } }
    }

    public class ToolbarSettings
    {
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        private Appearance _toolAppearance; public Appearance ToolAppearance { get { return _toolAppearance ?? (_toolAppearance = new Appearance()); } set { _toolAppearance = value; } }
        private Appearance _hotTrackAppearance; public Appearance HotTrackAppearance { get { return _hotTrackAppearance ?? (_hotTrackAppearance = new Appearance()); } set { _hotTrackAppearance = value; } }
        private Appearance _captionAppearance; public Appearance CaptionAppearance { get { return _captionAppearance ?? (_captionAppearance = new Appearance()); } set { _captionAppearance = value; } }
        private Appearance _hotTrackGroupAppearance; public Appearance HotTrackGroupAppearance { get { return _hotTrackGroupAppearance ?? (_hotTrackGroupAppearance = new Appearance()); } set { _hotTrackGroupAppearance = value; } }
        private Appearance _activeTabItemAppearance; public Appearance ActiveTabItemAppearance { get { return _activeTabItemAppearance ?? (_activeTabItemAppearance = new Appearance()); } set { _activeTabItemAppearance = value; } }
        private Appearance _iconAreaAppearance; public Appearance IconAreaAppearance { get { return _iconAreaAppearance ?? (_iconAreaAppearance = new Appearance()); } set { _iconAreaAppearance = value; } }
        public DefaultableBoolean CanCollapse { get; set; }
    }

    public class ApplicationMenuArea
    {
        public ApplicationMenuArea() { Settings = new ToolbarSettings(); }
        public ToolbarSettings Settings { get; private set; }
        public ToolsCollection Tools { get; internal set; }
    }

    public class ApplicationMenu
    {
        public ApplicationMenu(UltraToolbarsManager m) { FooterToolbar = new ApplicationMenuArea(); ToolAreaLeft = new ApplicationMenuArea { Tools = new ToolsCollection(m) }; ToolAreaRight = new ApplicationMenuArea { Tools = new ToolsCollection(m) }; }
        public ApplicationMenuArea FooterToolbar { get; private set; }
        public ApplicationMenuArea ToolAreaLeft { get; private set; }
        public ApplicationMenuArea ToolAreaRight { get; private set; }
    }

    public class QuickAccessToolbar
    {
        public QuickAccessToolbar(UltraToolbarsManager m) { Settings = new ToolbarSettings(); Tools = new ToolsCollection(m); }
        public ToolbarSettings Settings { get; private set; }
        public ToolsCollection Tools { get; private set; }
        public bool Visible { get; set; }
    }

    #endregion

    #region outils

    public abstract class ToolBase
    {
        private readonly SharedProps shared = new SharedProps();
        private readonly InstanceProps instance = new InstanceProps();
        internal ToolsCollection Collection;

        protected ToolBase(string key) { Key = key; shared.Outil = this; instance.Outil = this; }
        public string Key { get; set; }
        public object Tag { get; set; }
        public bool IsActiveTool { get; set; }
        public int Index { get { return Collection == null ? -1 : Collection.IndexOf(this); } }
        public SharedProps SharedProps { get { var r = Racine(); return r == this ? shared : r.SharedProps; } }
        public SharedProps SharedPropsInternal { get { return SharedProps; } }
        public InstanceProps InstanceProps { get { return instance; } }
        public RibbonGroup OwningRibbonGroup { get { return Collection == null ? null : Collection.Groupe; } }
        public UltraToolbarsManager ToolbarsManager { get { return Collection == null ? null : Collection.Gestionnaire; } }
        public bool EnabledResolved { get { return SharedProps.Enabled; } }
        public bool VisibleResolved { get { return SharedProps.Visible && instance.Visible != DefaultableBoolean.False; } }

        internal ToolBase Racine()
        {
            var m = ToolbarsManager;
            if (m == null || Collection == m.Tools) return this;
            ToolBase r = m.Tools.Trouver(Key);
            return r == null || r == this ? this : r;
        }

        internal void Changer() { var m = ToolbarsManager; if (m != null) m.Reconstruire(); }
        public override string ToString() { return Key; }
    }

    public class ButtonTool : ToolBase { public ButtonTool(string key) : base(key) { } }
    public class LabelTool : ToolBase { public LabelTool(string key) : base(key) { } }
    public class TaskPaneTool : ToolBase { public TaskPaneTool(string key) : base(key) { } }

    public class StateButtonTool : ToolBase
    {
        private bool coche;
        public StateButtonTool(string key) : base(key) { }
        public StateButtonTool(string key, string optionSetKey) : base(key) { OptionSetKey = optionSetKey; }
        /// <summary>
        /// OptionSetKey is stored, but nothing here reads it. Clicking a state button only toggles
        /// that button's root, so checking one does not uncheck the others with the same key, as an
        /// option set does in Infragistics.
        /// </summary>
        public string OptionSetKey { get; set; }
        public bool Checked { get { return coche; } set { coche = value; Changer(); } }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        private readonly ToolsCollection propres;
        public PopupMenuTool(string key) : base(key) { propres = new ToolsCollection(null) { Menu = this }; }
        /// <summary>An instance placed in a group or another menu shows its root tool's items.</summary>
        public ToolsCollection Tools { get { var r = Racine() as PopupMenuTool; return r != null && r != this && propres.Count == 0 ? r.Tools : propres; } }
        /// <summary>
        /// ShowPopup and ClosePopup do nothing in this stub, unlike Infragistics, which opens and
        /// closes the tool's popup menu; here the popup's tools only appear as a submenu built by
        /// Ajouter under its tab.
        /// </summary>
        public void ShowPopup() { }
        public void ClosePopup() { }
    }

    public class TextBoxTool : ToolBase
    {
        private string texte = "";
        public TextBoxTool(string key) : base(key) { }
        public string Text { get { var r = Racine() as TextBoxTool; return r != null && r != this ? r.Text : texte; } set { var r = Racine() as TextBoxTool; if (r != null && r != this) r.Text = value; else texte = value ?? ""; } }
    }

    /// <summary>
    /// A masked edit tool is not given its own editor here. Ajouter shows it as a plain menu item,
    /// and MaskInput is never applied to the text. Value only converts to and from Text.
    /// </summary>
    public class MaskedEditTool : ToolBase
    {
        public MaskedEditTool(string key) : base(key) { }
        public string MaskInput { get; set; }
        public object MaskClipMode { get; set; }
        public string Text { get; set; }
        public object Value { get { return Text; } set { Text = Convert.ToString(value); } }
    }

    /// <summary>
    /// A combo box tool is shown by Ajouter as a plain menu item with no list. Value, SelectedIndex
    /// and Text are independent properties that nothing keeps in step, unlike Infragistics, where
    /// choosing a list item sets them together.
    /// </summary>
    public class ComboBoxTool : ToolBase
    {
        public ComboBoxTool(string key) : base(key) { ValueList = new ValueList(); }
        public ValueList ValueList { get; set; }
        public object Value { get; set; }
        public int SelectedIndex { get; set; }
        public string Text { get; set; }
    }

    public class ToolsCollection : IEnumerable<ToolBase>
    {
        private readonly List<ToolBase> outils = new List<ToolBase>();
        private readonly UltraToolbarsManager gestionnaire;
        internal RibbonGroup Groupe;
        internal PopupMenuTool Menu;
        internal ToolsCollection(UltraToolbarsManager m) { gestionnaire = m; }
        internal UltraToolbarsManager Gestionnaire
        {
            get
            {
                if (gestionnaire != null) return gestionnaire;
                if (Groupe != null) return Groupe.Gestionnaire;
                if (Menu != null) return Menu.ToolbarsManager;
                return null;
            }
        }
        public int Count { get { return outils.Count; } }
        public ToolBase this[int index] { get { return outils[index]; } }
        public ToolBase this[string key]
        {
            get
            {
                var t = Trouver(key);
                if (t == null) throw new KeyNotFoundException("Key not found: " + key);
                return t;
            }
        }
        internal ToolBase Trouver(string key) { return outils.FirstOrDefault(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public bool Exists(string key) { return Trouver(key) != null; }
        public bool Contains(ToolBase t) { return outils.Contains(t); }
        public int IndexOf(ToolBase t) { return outils.IndexOf(t); }
        public int Add(ToolBase t) { t.Collection = this; outils.Add(t); Changer(); return outils.Count - 1; }
        public void AddRange(ToolBase[] liste) { foreach (var t in liste) { t.Collection = this; outils.Add(t); } Changer(); }
        public void Insert(int index, ToolBase t) { t.Collection = this; outils.Insert(index, t); Changer(); }
        /// <summary>Adds an instance of the manager's tool of this key.</summary>
        public ToolBase AddTool(string key)
        {
            var m = Gestionnaire;
            ToolBase racine = m == null ? null : m.Tools.Trouver(key);
            ToolBase t = racine is PopupMenuTool ? new PopupMenuTool(key) : racine is StateButtonTool ? new StateButtonTool(key) : racine is TextBoxTool ? new TextBoxTool(key) : racine is ComboBoxTool ? new ComboBoxTool(key) : (ToolBase)new ButtonTool(key);
            Add(t);
            return t;
        }
        public void AddToolRange(string[] keys) { foreach (var k in keys) AddTool(k); }
        public void Remove(ToolBase t) { outils.Remove(t); Changer(); }
        public void RemoveAt(int index) { outils.RemoveAt(index); Changer(); }
        public void Clear() { outils.Clear(); Changer(); }
        private void Changer() { var m = Gestionnaire; if (m != null) m.Reconstruire(); }
        public IEnumerator<ToolBase> GetEnumerator() { return outils.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return outils.GetEnumerator(); }
    }

    public class RootToolsCollection : ToolsCollection
    {
        internal RootToolsCollection(UltraToolbarsManager m) : base(m) { }
    }

    #endregion

    #region ruban

    public class RibbonGroup : Infragistics.Shared.KeyedSubObjectBase
    {
        private bool visible = true;
        private string caption;
        internal RibbonTab Onglet;
        public RibbonGroup(string key) { Key = key; Tools = new ToolsCollection(null) { Groupe = this }; Settings = new ToolbarSettings(); }
        public RibbonGroup(string key, string caption) : this(key) { Caption = caption; }
        public string Caption { get { return caption; } set { caption = value; Changer(); } }
        public bool Visible { get { return visible; } set { visible = value; Changer(); } }
        public ToolsCollection Tools { get; private set; }
        public ToolbarSettings Settings { get; private set; }
        public RibbonTab Tab { get { return Onglet; } }
        public RibbonGroupLayoutDirection LayoutDirection { get; set; }
        internal UltraToolbarsManager Gestionnaire { get { return Onglet == null || Onglet.Ruban == null ? null : Onglet.Ruban.Gestionnaire; } }
        private void Changer() { var m = Gestionnaire; if (m != null) m.Reconstruire(); }
    }
    public enum RibbonGroupLayoutDirection { Vertical, Horizontal }

    public class RibbonGroupsCollection : IEnumerable<RibbonGroup>
    {
        private readonly List<RibbonGroup> groupes = new List<RibbonGroup>();
        private readonly RibbonTab onglet;
        internal RibbonGroupsCollection(RibbonTab t) { onglet = t; }
        public int Count { get { return groupes.Count; } }
        public RibbonGroup this[int i] { get { return groupes[i]; } }
        public RibbonGroup this[string key]
        {
            get
            {
                var g = groupes.FirstOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (g == null) throw new KeyNotFoundException("Key not found: " + key);
                return g;
            }
        }
        public bool Exists(string key) { return groupes.Any(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public RibbonGroup Add(string key) { var g = new RibbonGroup(key); Add(g); return g; }
        public int Add(RibbonGroup g) { g.Onglet = onglet; groupes.Add(g); Changer(); return groupes.Count - 1; }
        public void AddRange(RibbonGroup[] liste) { foreach (var g in liste) { g.Onglet = onglet; groupes.Add(g); } Changer(); }
        public void Remove(RibbonGroup g) { groupes.Remove(g); Changer(); }
        public void RemoveAt(int i) { groupes.RemoveAt(i); Changer(); }
        public void Clear() { groupes.Clear(); Changer(); }
        private void Changer() { if (onglet.Ruban != null && onglet.Ruban.Gestionnaire != null) onglet.Ruban.Gestionnaire.Reconstruire(); }
        public IEnumerator<RibbonGroup> GetEnumerator() { return groupes.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return groupes.GetEnumerator(); }
    }

    public class RibbonTab
    {
        private bool visible = true;
        private string caption;
        internal Ribbon Ruban;
        public RibbonTab(string key) { Key = key; Groups = new RibbonGroupsCollection(this); GroupSettings = new ToolbarSettings(); Settings = new ToolbarSettings(); }
        public RibbonTab(string key, string caption) : this(key) { Caption = caption; }
        public string Key { get; set; }
        public string Caption { get { return caption; } set { caption = value; Changer(); } }
        public bool Visible { get { return visible; } set { visible = value; Changer(); } }
        public object Tag { get; set; }
        public RibbonGroupsCollection Groups { get; private set; }
        public ToolbarSettings GroupSettings { get; private set; }
        public ToolbarSettings Settings { get; private set; }
        public int Index { get { return Ruban == null ? -1 : Ruban.Tabs.IndexOf(this); } }
        private void Changer() { if (Ruban != null && Ruban.Gestionnaire != null) Ruban.Gestionnaire.Reconstruire(); }
    }

    public class RibbonTabsCollection : IEnumerable<RibbonTab>
    {
        private readonly List<RibbonTab> onglets = new List<RibbonTab>();
        private readonly Ribbon ruban;
        internal RibbonTabsCollection(Ribbon r) { ruban = r; }
        public int Count { get { return onglets.Count; } }
        public RibbonTab this[int i] { get { return onglets[i]; } }
        public RibbonTab this[string key]
        {
            get
            {
                var t = onglets.FirstOrDefault(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase));
                if (t == null) throw new KeyNotFoundException("Key not found: " + key);
                return t;
            }
        }
        public bool Exists(string key) { return onglets.Any(x => string.Equals(x.Key, key, StringComparison.OrdinalIgnoreCase)); }
        public int IndexOf(RibbonTab t) { return onglets.IndexOf(t); }
        public RibbonTab Add(string key) { var t = new RibbonTab(key); Add(t); return t; }
        public int Add(RibbonTab t) { t.Ruban = ruban; onglets.Add(t); Changer(); return onglets.Count - 1; }
        public void AddRange(RibbonTab[] liste) { foreach (var t in liste) { t.Ruban = ruban; onglets.Add(t); } Changer(); }
        public void Remove(RibbonTab t) { onglets.Remove(t); Changer(); }
        public void RemoveAt(int i) { onglets.RemoveAt(i); Changer(); }
        private void Changer() { if (ruban.Gestionnaire != null) ruban.Gestionnaire.Reconstruire(); }
        public IEnumerator<RibbonTab> GetEnumerator() { return onglets.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return onglets.GetEnumerator(); }
    }

    public class Ribbon
    {
        private bool visible = true;
        private RibbonTab selectionne;
        internal readonly UltraToolbarsManager Gestionnaire;
        internal Ribbon(UltraToolbarsManager m)
        {
            Gestionnaire = m;
            Tabs = new RibbonTabsCollection(this);
            GroupSettings = new ToolbarSettings();
            TabSettings = new ToolbarSettings();
            ApplicationMenu = new ApplicationMenu(m);
            QuickAccessToolbar = new QuickAccessToolbar(m);
        }
        public RibbonTabsCollection Tabs { get; private set; }
        public RibbonTabsCollection NonInheritedRibbonTabs { get { return Tabs; } }
        public ToolbarSettings GroupSettings { get; private set; }
        public ToolbarSettings TabSettings { get; private set; }
        public ApplicationMenu ApplicationMenu { get; private set; }
        public QuickAccessToolbar QuickAccessToolbar { get; private set; }
        private Appearance _captionAreaAppearance; public Appearance CaptionAreaAppearance { get { return _captionAreaAppearance ?? (_captionAreaAppearance = new Appearance()); } set { _captionAreaAppearance = value; } }
        private Appearance _captionAreaActiveAppearance; public Appearance CaptionAreaActiveAppearance { get { return _captionAreaActiveAppearance ?? (_captionAreaActiveAppearance = new Appearance()); } set { _captionAreaActiveAppearance = value; } }
        private Appearance _tabAreaAppearance; public Appearance TabAreaAppearance { get { return _tabAreaAppearance ?? (_tabAreaAppearance = new Appearance()); } set { _tabAreaAppearance = value; } }
        private Appearance _ribbonAreaAppearance; public Appearance RibbonAreaAppearance { get { return _ribbonAreaAppearance ?? (_ribbonAreaAppearance = new Appearance()); } set { _ribbonAreaAppearance = value; } }
        /// <summary>
        /// IsMinimized is only stored in this stub; Construire never reads it, so the menu bar
        /// looks the same either way.
        /// </summary>
        public bool IsMinimized { get; set; }
        public string Caption { get; set; }
        public bool Visible { get { return visible; } set { visible = value; Gestionnaire.Reconstruire(); } }
        public RibbonTab SelectedTab
        {
            get { return selectionne ?? Tabs.FirstOrDefault(t => t.Visible); }
            set { selectionne = value; Gestionnaire.OngletSelectionne(value); }
        }
    }

    #endregion

    /// <summary>Builds the ribbon as a MenuStrip on its form: a menu per tab, the groups' tools inside; raises ToolClick.</summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private Control conteneur;
        private MenuStrip menu;
        private bool initialisation, aReconstruire;

        public UltraToolbarsManager() { Tools = new RootToolsCollection(this); Ribbon = new Ribbon(this); MenuSettings = new ToolbarSettings(); Toolbars = new List<object>(); }
        public UltraToolbarsManager(IContainer container) : this() { if (container != null) container.Add(this); }

        public Ribbon Ribbon { get; private set; }
        public RootToolsCollection Tools { get; private set; }
        public ToolbarSettings MenuSettings { get; private set; }
        public List<object> Toolbars { get; private set; }
        public int DesignerFlags { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public bool Office2007UICompatibility { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public ToolbarStyle Style { get; set; }
        public DefaultableBoolean AlwaysShowMenusExpanded { get; set; }
        private Appearance _appearance; public Appearance Appearance { get { return _appearance ?? (_appearance = new Appearance()); } set { _appearance = value; } }
        private Appearance _dockAreaAppearance; public Appearance DockAreaAppearance { get { return _dockAreaAppearance ?? (_dockAreaAppearance = new Appearance()); } set { _dockAreaAppearance = value; } }
        private Appearance _dockAreaVerticalAppearance; public Appearance DockAreaVerticalAppearance { get { return _dockAreaVerticalAppearance ?? (_dockAreaVerticalAppearance = new Appearance()); } set { _dockAreaVerticalAppearance = value; } }
        public MenuAnimationStyle MenuAnimationStyle { get; set; }
        public bool IsGlassSupported { get; set; }
        public DefaultableBoolean ShowMenuShadows { get; set; }
        public bool ShowShortcutsInToolTips { get; set; }
        /// <summary>
        /// In this stub the image lists and every Appearance object are only stored. Construire
        /// draws the menu from captions, keys, tooltips, and the visible, enabled and checked
        /// states alone, so no image or colour set here reaches the screen.
        /// </summary>
        public object ImageListSmall { get; set; }
        public object ImageListLarge { get; set; }
        public bool ShowQuickCustomizeButton { get; set; }

        public Control DockWithinContainer
        {
            get { return conteneur; }
            set { conteneur = value; Reconstruire(); }
        }

        /// <summary>
        /// This stub raises only six of the events declared here: ToolClick, ToolKeyDown,
        /// ToolValueChanged, BeforeToolActivate, AfterRibbonTabDropDown and AfterRibbonTabSelected.
        /// The others, such as ToolKeyPress, BeforeShortcutKeyProcessed, ToolbarModified and the
        /// close-up, group and application-menu events, are never raised. Handlers attached to them
        /// never run.
        /// </summary>
        public event ToolClickEventHandler ToolClick;
        public event ToolKeyEventHandler ToolKeyDown;
        public event ToolKeyPressEventHandler ToolKeyPress;
        public event ToolEventHandler ToolValueChanged;
        public event BeforeShortcutKeyProcessedEventHandler BeforeShortcutKeyProcessed;
        public event ToolbarModifiedEventHandler ToolbarModified;
        public event CancelableToolEventHandler BeforeToolActivate;
        public event RibbonTabEventHandler AfterRibbonTabDropDown;
        public event RibbonTabEventHandler AfterRibbonTabCloseUp;
        public event RibbonTabEventHandler AfterRibbonTabSelected;
        public event RibbonGroupEventHandler AfterRibbonGroupDropDown;
        public event RibbonGroupEventHandler AfterRibbonGroupCloseUp;
        public event EventHandler AfterApplicationMenuDropDown;
        public event EventHandler AfterApplicationMenuCloseUp;
        /// <summary>Raised by the real ribbon when the mouse enters one of its elements; the menu here has none.</summary>
        public event UIElementEventHandler MouseEnterElement;

        /// <summary>Shows or hides the whole ribbon (the menu bar).</summary>
        public bool Visible { get { return Ribbon.Visible; } set { Ribbon.Visible = value; } }

        public void BeginInit() { initialisation = true; }
        public void EndInit() { initialisation = false; Construire(); }

        internal void Reconstruire()
        {
            if (initialisation || conteneur == null || aReconstruire) return;
            aReconstruire = true;
            if (conteneur.IsHandleCreated) conteneur.BeginInvoke((MethodInvoker)Differe);
            else { conteneur.HandleCreated -= Conteneur_HandleCreated; conteneur.HandleCreated += Conteneur_HandleCreated; }
        }

        private void Conteneur_HandleCreated(object sender, EventArgs e)
        {
            conteneur.HandleCreated -= Conteneur_HandleCreated;
            Differe();
        }

        private void Differe()
        {
            aReconstruire = false;
            Construire();
        }

        /// <summary>Builds the menus now (also done when the application is next idle after a change).</summary>
        internal void Construire()
        {
            if (conteneur == null || conteneur.IsDisposed) return;
            if (menu == null)
            {
                menu = new MenuStrip { Dock = DockStyle.Top, Name = "ruban" };
                conteneur.Controls.Add(menu);
                menu.SendToBack();
                var f = conteneur as Form;
                if (f != null && f.MainMenuStrip == null) f.MainMenuStrip = menu;
                foreach (Control c in conteneur.Controls) if (c is UltraToolbarsDockArea) c.Visible = false;
            }
            menu.SuspendLayout();
            menu.Items.Clear();
            menu.Visible = Ribbon.Visible;
            foreach (var onglet in Ribbon.Tabs)
            {
                if (!onglet.Visible) continue;
                var item = new ToolStripMenuItem(onglet.Caption ?? onglet.Key) { Tag = onglet };
                RibbonTab o = onglet;
                item.DropDownOpening += (s, e) => { if (AfterRibbonTabDropDown != null) AfterRibbonTabDropDown(this, new RibbonTabEventArgs(o)); };
                var groupes = onglet.Groups.Where(g => g.Visible && g.Tools.Any(t => t.VisibleResolved)).ToList();
                foreach (var g in groupes)
                {
                    if (item.DropDownItems.Count > 0) item.DropDownItems.Add(new ToolStripSeparator());
                    if (groupes.Count > 1 && !string.IsNullOrEmpty(g.Caption))
                        item.DropDownItems.Add(new ToolStripMenuItem(g.Caption) { Enabled = false, Font = new Font(menu.Font, FontStyle.Bold) });
                    Ajouter(item.DropDownItems, g.Tools, 0);
                }
                if (item.DropDownItems.Count > 0) menu.Items.Add(item);
            }
            menu.ResumeLayout();
        }

        private void Ajouter(ToolStripItemCollection items, ToolsCollection outils, int profondeur)
        {
            foreach (var t in outils)
            {
                if (!t.VisibleResolved) continue;
                string texte = t.InstanceProps.Caption ?? t.SharedProps.Caption ?? t.Key;
                var pm = t as PopupMenuTool;
                if (pm != null)
                {
                    var sous = new ToolStripMenuItem(texte) { Enabled = t.SharedProps.Enabled };
                    if (profondeur < 5) Ajouter(sous.DropDownItems, pm.Tools, profondeur + 1);
                    items.Add(sous);
                    continue;
                }
                var tb = t as TextBoxTool;
                if (tb != null)
                {
                    var zone = new ToolStripTextBox { Text = tb.Text, ToolTipText = texte };
                    zone.TextChanged += (s, e) => { tb.Text = zone.Text; if (ToolValueChanged != null) ToolValueChanged(this, new ToolEventArgs(tb)); };
                    zone.KeyDown += (s, e) => { if (ToolKeyDown != null) ToolKeyDown(this, new ToolKeyEventArgs(tb, e.KeyData)); };
                    items.Add(zone);
                    continue;
                }
                var bouton = new ToolStripMenuItem(texte) { Enabled = t.SharedProps.Enabled, ToolTipText = t.SharedProps.ToolTipText };
                var sb = t as StateButtonTool;
                if (sb != null) bouton.Checked = ((sb.Racine() as StateButtonTool) ?? sb).Checked;
                ToolBase outil = t;
                bouton.Click += (s, e) => Cliquer(outil);
                items.Add(bouton);
            }
        }

        private void Cliquer(ToolBase outil)
        {
            var a = new CancelableToolEventArgs(outil);
            if (BeforeToolActivate != null) BeforeToolActivate(this, a);
            if (a.Cancel) return;
            var sb = outil as StateButtonTool;
            if (sb != null) { var r = (sb.Racine() as StateButtonTool) ?? sb; r.Checked = !r.Checked; }
            if (ToolClick != null) ToolClick(this, new ToolClickEventArgs(outil, null));
        }

        internal void OngletSelectionne(RibbonTab t)
        {
            if (t != null && AfterRibbonTabSelected != null) AfterRibbonTabSelected(this, new RibbonTabEventArgs(t));
        }

    }

    /// <summary>The dock areas of the designer: the menu is on the form, so they stay empty and hidden.</summary>
    public class UltraToolbarsDockArea : Control
    {
        public UltraToolbarsDockArea() { Visible = false; }
        public UltraToolbarsManager ToolbarsManager { get; set; }
        public DockedPosition DockedPosition { get; set; }
        public int InitialResizeAreaExtent { get; set; }
    }
}
