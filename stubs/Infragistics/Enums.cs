// Stands in for Infragistics: the enumerations the code names, with the values it uses.

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum AxisLabelLayoutBehaviors { Auto }
    public enum LineDrawStyle { Dot }
    public enum TextOrientation { Horizontal, VerticalLeftFacing }
    public enum AxisTickStyle { Smart }
    public enum ColorModels { CustomLinear, LinearReversed }
    /// <summary>
    /// Only three chart types are declared here; the library's ChartType has many more, such as
    /// LineChart, PieChart and AreaChart.
    /// </summary>
    public enum ChartType { ColumnChart, CylinderAreaChart, CylinderColumnChart3D }
    public enum GradientStyle { Center, Elliptical }
    /// <summary>
    /// The library's LegendLocation also has Top and Bottom, which this stub lacks.
    /// </summary>
    public enum LegendLocation { Left, Right }
    /// <summary>
    /// Only None is declared; the library's PaintElementType also has Solid, Gradient and Hatch,
    /// among others.
    /// </summary>
    public enum PaintElementType { None }
}

namespace Infragistics.Win
{
    public enum GradientStyle { None, Vertical, BackwardDiagonal, ForwardDiagonal, Horizontal, Elliptical, VerticalBump, GlassTop37, GlassTop50, GlassTop20, Rectangular, HorizontalBump, GlassTop20Bright, GlassTop37Bright, DiagonalLeft, DiagonalRight, GlassBottom37, GlassBottom20, GlassBottom, GlassTop25, VerticalSharp, VerticalWithMirror, VerticalWrapAround, DiagonalForward, GlassBottom50, GlassTop, HorizontalBottomTop, Diagonal, DiagonalDown, DiagonalRight2, Shadow, Vertical3DBump, DiagonalBackwardLight, GlassTop25Percent, GlassTop50Bright, HorizontalLeftIsDark, HorizontalWithMirror, Rounded, VerticalLeftSheen, VerticalReflected, VerticalTop, VerticalWithGlassTop50, DarkBufferedAsymmetricAntiClockwise, GlassTop50Percent, HorizontalWithGlassLeft50, HorizontalWithGlassTop50, PaintBackground, Sauna, SplitDiagonalDMinus, VerticalBottomTop, VerticalBumpReverse, VerticalSaucer, VerticalWithGlassLeft50, Central, DarkBottom, DarkRecessed, DarkSkyInverted, DarkVerticalWindsorLight, Diagonal1, DiagonalBackwardBrush, DiagonalUp, DiagonalUpward, ExcelVistaMonthCalendarTextDates, ExcelVistaToggleButton, ForwardDiagonal3, GlassBottomFade, GlassBottomLiftedGlowShifted, GlassDualSineWave, GlassLower, GlassLowerPopUp, GlassUpper, GlossyVertical, Horizontal3DWithSheen, HorizontalEmbossed, HorizontalReinhard, HorizontalSolid, InverseSystem2, RadialGemini, Rotated180Degrees, SemiElliptical, SigmaDown, SplitHorizontalOutsideIn, SquareGlass, VertEndInMiddleEnhanced, Vertical3DFlatStart1, VerticalBumpFlat, VerticalBumpGlass, VerticalEmbossed, VerticalEtched, VerticalLeftIsDark, VerticalRaised95, VerticalRight, VerticalSolidBeforeGradient, VerticalWithGlassBottom50, VertticalBump, WindowsFlag, WindowsVista }
    public enum UIElementBorderStyle { None, Solid, Rounded1Etched, Dotted, Rounded4, InsetSoft, Rounded1, Etched, WindowsVista, RoundedSoft, Rounded2, RaisedSoft, RoundedSolid, Rounded3, RoundedRaised, Dashed, TwoColor, Inset, RoundedSoftEdge, RoundedSoftFull, FixedSingle, Rounded4Thick, WindowsXP, BoxShadow, Compatible, DashedSolid, Double, GlassLightShadow, Raised, RoundedBeveled, RoundedCompact, RoundedExtended, RoundedFlat3D, RoundedSharp, RoundedSolid2, RoundedThick, RoundedTop, WindowsXPCaption, WindowsXPCommand }
    public enum DefaultableBoolean { Default, True, False }
    public enum Alpha { Transparent, Opaque, UseAlphaLevel }
    public enum HAlign { Default, Left, Center, Right }
    public enum EmbeddableElementDisplayStyle { Office2007, Standard, OfficeCompressed, VisualStudio2005, Flat }
    public enum UIElementButtonStyle { Default, Borderless, Office2007RibbonButton, FlatBorderless, WindowsVistaButton, Flat, Office2003Button, Office2010Button, Office2003, Office2010OrangeButton, Office2007CaptionButton, Button3D, Office2013, VisualStudio2005Toolbar, WindowsXPCommandButton }
    public enum BackHatchStyle { None, BackwardDiagonal, ExtraLightHorizontal, Horizontal, FineCrosshatch }
    public enum TextTrimming { EllipsisCharacter, EllipsisWordWithLineLimit, EllipsisPath }
    public enum GradientAlignment { Element }
    public enum HeaderStyle { WindowsXPCommand, WindowsVista, Standard, XPThemed }
    /// <summary>
    /// The library's AutoCompleteMode also has Default and Append, which this stub leaves out.
    /// </summary>
    public enum AutoCompleteMode { None, SuggestAppend, Suggest }
    public enum ImageBackgroundStyle { Centered, Stretched }
    public enum ShowInkButton { Always, Never, Auto, OnTextBoxEmpty, OnTextBoxFocus, WhenInkAvailable }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum TextRenderingMode { GDI }
    public enum AlphaBlendMode { Disabled, Standard }
    public enum ColorRenderMode { Default, GrayScale, Grayscale }
    public enum ValueListSortStyle { Ascending }
    public enum TextFlowDirection { Horizontal }
    public enum AutoSuggestFilterMode { Contains }
    public enum ButtonAlignment { Right }
    public enum ButtonDisplayStyle { Always }
    public enum ToolTipImage { Default }
}

namespace Infragistics.Win.Misc
{
    public enum GroupBoxHeaderPosition { TopOutsideBorder, TopCenter, TopLeft, TopOnBorder, TopInsideBorder, BottomCenter, BottomLeft, LeftTop, Top, RightOnBorder, TopInBorder, Bottom, BottomMiddle, BottomOnBorder, BottomOutsideCenteredJustified, BottomRight, Center, CenterTop, InBorderTopCenter, InBorderTopLeft, Inside, LeftOnBorder, MiddleCenter, RightInsideBorder, RightTop, TopLeftCorner, TopOutsideLeft, TopRight }
    public enum GroupBoxViewStyle { Office2007, Office2003, VisualStudio2005, Rectangular, Office2010, Standard, Windows7, Excel, Excel2003, Excel2007, ExplorerBarBackConnectedToHeader, HeaderOverlappedWithBorder, Lotus123, Microsoft345, Old, Resizable, Style3D, ThemedReadOnly, XPThemed09 }
    public enum GroupBoxBorderStyle { Default, HeaderDoubleSolid, RoundedSolid, RectangularSolid, HeaderSolid, RectangularSolidRounded, Rounded4, RoundedSoft, Square2, Etched, RectangularDoubleSolid, RectangularSoft, Rounded, RoundedRaised, Rounded3, RoundedSharp, Rounded2, Rectangle, RectangularRaised, RectangularRounded, RectangularSolid3D, RoundedFlat, Compact, DottedSoft, FlatWithShadow, HeaderDouble, HeaderLine, HeaderLinkStyled, IntegratedControl, IntegratedInHeader, Office2003, Office2007RibbonGroup, OfficeTempAccent6RightPanel, PanelFrameless, Picture, RectangleRounded, Rectangular3D, RectangularDouble, RectangularSolidAutoShadow, Rounded1, Rounded3DCutInBorder3D, RoundedRaisedSoft, RoundedRect36, RoundedShallow3D, RoundedSoftBorders, RoundedSoftRectangle, RoundedSolid3D, RoundedSolid3StartCap, ShowBorderRowPreview, Style3DWithSoftBorders, ThickFlat, UseRowAppearanceWithSeparator, WindowsVista }
    public enum GroupBoxCaptionAlignment { Near, Center }
    public enum GroupBoxVerticalTextOrientation { Horizontal, LeftToRight }
    [System.Flags] public enum NotificationAction { ShowErrorIndicator = 1, Image = 2, MessageBox = 4 }
    public enum ValidationTrigger { Programmatic }
}

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Double, Integer, Decimal }
}

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum ScrollStyle { Immediate, Deferred }
    public enum RowConnectorStyle { None, Solid, Dotted, Dash, Dashed, Raised, Dot, Detailed, ChildBand, Dash_0_6, Dotted2, DottedSolid, StaggeredDotted, StartsAtTop, TreeNodes }
    public enum ViewStyle { SingleBand, MultiBand, Standard }
    public enum CellClickAction { Default, RowSelect, EditAndSelectText, CellSelect, Edit }
    public enum HeaderClickAction { Default, SortMulti, SortSingle, Select, ExtendFirstCell, ExternalSortSingle, SelectWithClickPreventSort, SortMultiSelect }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum AllowRowSummaries { True, False, BaseOnSummaryBandSetting, BasedOnDataType }
    public enum UltraGridAction { EnterEditMode, ExitEditMode, PrevCell, AppendRow, PreviousCellByTab, CommitRow, NextCellByTab, DeactivateCell, LastRowInGrid, AboveCell, ActivateCell, BelowCellEditMode, Click, NextCell, EnterEditModeAndDropdown, UndoRow, UndoCell, NextCellInBand, PrevCellInBand, PrevRow, NextRow, BelowCell, FirstRowInGrid, FirstRowInBand, LastRowInBand, DeleteRows, ToggleRowSel }
    public enum ViewStyleBand { OutlookGroupBy, Horizontal, Vertical, ExcelXP }
    public enum RowLayoutStyle { ColumnLayout, GroupLayout }
    public enum ScrollBounds { ScrollToFill, ScrollToLastItem }
    public enum FilterUIType { FilterRow, HeaderIcons }
    public enum ColumnStyle { Default, DropDownList, EditButton, Button, DropDown, CheckBox, Edit, Image, DropDownValidate }
    public enum AllowAddNew { Default, No, Yes }
    public enum UpdateMode { OnCellChangeOrLostFocus, OnCellChange, OnRowChange, OnRowChangeOrLostFocus }
    public enum AutoFitStyle { ResizeAllColumns, ExtendLastColumn }
    public enum RowLayoutSizing { None, Horizontal }
    /// <summary>
    /// The library's SortIndicator also has Disabled, which keeps a header click from sorting the
    /// column; this stub has no such member.
    /// </summary>
    public enum SortIndicator { None, Ascending, Descending }
    public enum TabNavigation { NextControl, NextControlOnLastCell, NextCell, NextColumn }
    /// <summary>
    /// Only four operators are declared; the library's FilterComparisionOperator also has
    /// NotEquals, GreaterThan, GreaterThanOrEqualTo, LessThanOrEqualTo and Like, among others.
    /// </summary>
    public enum FilterComparisionOperator { Contains, Equals, StartsWith, LessThan }
    public enum ColumnAutoSizeMode { None, AllRowsInBand }
    public enum RowSelectorNumberStyle { RowIndex, ListIndex, VisibleIndex, RowNumbers }
    public enum ButtonDisplayStyle { Always, OnCellActivate }
    public enum LabelPosition { LeftOfCell, LabelOnly }
    public enum AllowColSwapping { NotAllowed }
    [System.Flags]
    public enum RowPropertyCategories { None = 0 }
    public enum RowSelectorHeaderStyle { None, SeparateElement, ColumnChooserButton }
    public enum RowSizing { AutoFree, Free }
    public enum EmptyRowStyle { AlignWithDataRows }
    public enum AllowColMoving { NotAllowed }
    public enum HeaderPlacement { FixedOnTop }
    public enum NewBandLoadStyle { Hide }
    public enum NewColumnLoadStyle { Show, Hide }
    public enum ShowExpansionIndicator { Never }
    [System.Flags]
    public enum SummaryDisplayAreas { GroupByRowsFooter = 1, InGroupByRows = 2 }
    public enum CardStyle { StandardLabels }
    public enum FilterClearButtonLocation { Row }
    public enum FixedRowStyle { Top }
    public enum GroupBySummaryDisplayStyle { SummaryCells }
    public enum RowSizingArea { EntireRow }
    public enum Scrollbars { Both }
    public enum SupportDataErrorInfo { None }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum EditAsType { Double, UseSpecifiedMask, Integer, Date, String, Numeric, Single, Currency, DecimalSigned, Int32, DateTime, FloatingPoint, FormattedText, PromptedText, Int, Int16, Long, Time }
    public enum MaskMode { Default, IncludeLiterals, IncludeBoth, Raw }
}

namespace Infragistics.Win.UltraWinSchedule
{
    public enum ViewStyle { Office2007 }
    public enum DayDisplayStyleEnum { Full }
    public enum ShowEditorButtons { Always }
    public enum TimeDisplayStyleEnum { Time24Hour }
    public enum TimeSlotInterval { TwentyMinutes, ThirtyMinutes }
    public enum WeekHeaderDisplayStyle { DateRange }
    public enum WeekendDisplayStyleEnum { Full }
}

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Adjustable, Automatic, Spring }
    public enum PanelStyle { AutoStatusText, DateTime }
}

namespace Infragistics.Win.UltraWinTabControl
{
    public enum ViewStyle { Office2007, Office2010, VisualStudio2005 }
}

namespace Infragistics.Win.UltraWinTabbedMdi
{
    public enum ViewStyle { Office2007 }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabOrientation { LeftTop, RightTop, LeftTopVertical }
    public enum TabLayoutStyle { SingleRowSizeToFit, ScrollingAndDropDown, SingleRowFixedSize, SingleRowFixedWithSizing, SingleRowWithScrollButtons }
    public enum TextOrientation { VerticalLeftFacing, Horizontal, HorizontalLeftAligned, VerticalRotated180 }
}

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition { Bottom, Left, Right, Top }
    public enum RibbonToolSize { Normal, ImageAndTextNormal }
    public enum ToolbarStyle { Office2007 }
    public enum MenuAnimationStyle { Random, Slide, SlideRightFromCorner }
    public enum StateButtonMenuDisplayStyle { DisplayToolImage }
    public enum ToolDisplayStyle { ImageAndText }
}
