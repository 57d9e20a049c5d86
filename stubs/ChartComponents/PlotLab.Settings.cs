// Stand-in for the look-and-feel settings of the Mitov.PlotLab charts (toolbars, legends, titles, grid lines,
// zoom options) of the chart component suite, which cannot be had here. The stand-in draws none of them: each is a
// plain property that keeps what the designer code sets.
using System.Drawing;
using Mitov.SignalLab;
using Vcl;

namespace Mitov.PlotLab
{
    public class AxisToolBar : BasicDisplayToolBar
    {
        public new AxisToolBarButtons Buttons { get; set; }
    }

    public class AxisToolBarButtons : BasicToolBarButtons
    {
        public DisplayToolBarButton ZoomIn { get; set; }
        public DisplayToolBarButton ZoomOff { get; set; }
        public DisplayToolBarButton ZoomOneDir { get; set; }
        public DisplayToolBarButton ZoomOut { get; set; }
    }

    public class BasicDisplayToolBar
    {
        public bool AutoHide { get; set; }
        public Color BorderColor { get; set; }
        public Color ButtonColor { get; set; }
        public Color DisabledColor { get; set; }
        public Color GlyphColor { get; set; }
        public Color MouseDownBorderColor { get; set; }
        public Color MouseDownButtonColor { get; set; }
        public Color MouseOverBorderColor { get; set; }
        public Color MouseOverButtonColor { get; set; }
        public ToolBarPosition Position { get; set; }
        public bool Visible { get; set; }
        public BasicToolBarButtons Buttons { get; set; }
    }

    public class BasicLegendGroup
    {
        public DisplayLabel Caption { get; set; }
    }

    public class BasicToolBarButtons
    {
    }

    public class ChannelItemHighlighting : DisplayItemHighlighting
    {
    }

    public class CustomColorDisplayView : OptionalView
    {
        public DisplayViewBackground Background { get; set; }
    }

    public class CustomLegendGroup
    {
        public DisplayLabel Caption { get; set; }
    }

    public class CustomSizeDisplayView : CustomColorDisplayView
    {
        public ViewAlign Align { get; set; }
        public DisplayViewSize ViewSize { get; set; }
    }

    public class DisplayAxisCursorSettings
    {
        public bool SnapToSample { get; set; }
    }

    public enum DisplayAxisTicksMode { Manual, Normal }

    public class DisplayAxisZoom
    {
        public DisplayValueRange Range { get; set; }
    }

    public enum DisplayCursorKind { Y, XY, Vertical, Horizontal }

    public class DisplayGridDirectionalLinesSettings
    {
        public DisplayGridLineSettings Lines { get; set; }
        public DisplayGridLineSettings ZeroLine { get; set; }
    }

    public class DisplayGridLineSettings : VisibleDisplayProperty
    {
        public VclPen Pen { get; set; }
    }

    public class DisplayItemHighlighting
    {
        public Color Color { get; set; }
        public bool HiglightFromLegend { get; set; }
        public bool HiglightFromMouse { get; set; }
        public bool HiglightLegendButton { get; set; }
    }

    public class DisplayLabel : OptionalLabel
    {
    }

    public enum DisplayMarkerShape { Up, Flatten }

    public enum DisplayNavigateMode { XY, AxisMouse }

    public class DisplayOptionalValue
    {
        public bool Enabled { get; set; }
        public double Value { get; set; }
    }

    public class DisplayTitle : CustomSizeDisplayView
    {
        public VclFont Font { get; set; }
        public string Text { get; set; }
    }

    public class DisplayTitleLabel : OptionalLabel
    {
    }

    public class DisplayToolBar : BasicDisplayToolBar
    {
        public new DisplayToolBarButtons Buttons { get; set; }
    }

    public class DisplayToolBarButton
    {
        public bool Visible { get; set; }
    }

    public class DisplayToolBarButtons : BasicToolBarButtons
    {
        public DisplayToolBarButton Copy { get; set; }
        public DisplayToolBarButton Hold { get; set; }
        public DisplayToolBarButton Print { get; set; }
        public DisplayToolBarButton Save { get; set; }
        public DisplayToolBarButton Setup { get; set; }
        public DisplayToolBarButton XYZoomOn { get; set; }
        public DisplayToolBarButton ZoomIn { get; set; }
        public DisplayToolBarButton ZoomMode { get; set; }
        public DisplayToolBarButton ZoomNext { get; set; }
        public DisplayToolBarButton ZoomOff { get; set; }
        public DisplayToolBarButton ZoomOut { get; set; }
        public DisplayToolBarButton ZoomPrevious { get; set; }
    }

    public class DisplayTrails
    {
        public Color Color { get; set; }
        public VclFont Font { get; set; }
    }

    public class DisplayValueRange
    {
        public DisplayOptionalValue High { get; set; }
        public DisplayOptionalValue Low { get; set; }
    }

    public class DisplayViewBackground
    {
        public DisplayViewBackground()
        {
        }

        public DisplayViewBackground(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
        public bool UseControlColor { get; set; }
    }

    public class DisplayViewSize
    {
        public bool AutoSize { get; set; }
        public uint Size { get; set; }
    }

    public class DisplayZoom
    {
        public bool HoldOnZoom { get; set; }
        public bool KeyboardZoom { get; set; }
        public DisplayZoomMode Mode { get; set; }
        public bool MouseWheelEnabled { get; set; }
        public bool MouseZoom { get; set; }
        public Color SelectionColor { get; set; }
    }

    public enum DisplayZoomMode { X, Both, RectXY, Horizontal, XAxis, Mouse, XAxisOnly }

    public class LegendGroup : BasicLegendGroup
    {
    }

    public class LegendGroupCollectionItem
    {
        public CustomLegendGroup LegendGroup { get; set; }
    }

    public class LegendView : CustomSizeDisplayView
    {
        public LegendViewButtonSettings Buttons { get; set; }
        public VclFont Font { get; set; }
        public VclBinaryData InternalData { get; set; }
    }

    public class LegendViewButtonSettings : ViewButtonSettings
    {
        public Color BorderColor { get; set; }
        public Color ButtonColor { get; set; }
        public Color DisabledColor { get; set; }
        public Color GlyphColor { get; set; }
    }

    public enum MajorTicksMode { Step }

    public class MinorTicks
    {
        public uint Count { get; set; }
    }

    public class OptionalView
    {
        public bool Visible { get; set; }
    }

    public class ScopeAutoScalingSpace
    {
        public uint Space { get; set; }
        public uint Threshold { get; set; }
    }

    // The views spell the modes differently; the settings keep 0 for lines and 3 for points alone.
    public enum ScopeChannelMode
    {
        ConnectPointsSolidLine = 0, Line = 0, XYLine = 0, InputMode = 0, YT = 0, Bar = 1,
        Points = 3, XY = 3, XYMode = 3, XYPoints = 3
    }

    public class ScopeLegendView : LegendView
    {
        public LegendGroup ChannelLinks { get; set; }
        public LegendGroup Channels { get; set; }
        public LegendGroup CursorLinks { get; set; }
        public LegendGroup Cursors { get; set; }
        public LegendGroup Ellipses { get; set; }
        public LegendGroup MarkerGroups { get; set; }
        public LegendGroup Zones { get; set; }
        public LegendGroupCollection CustomGroups { get; } = new LegendGroupCollection();
    }

    public class ScopeMaxSample
    {
        public uint Value { get; set; }
    }

    public enum ScopePointsShape { Cross, Rectangle, Circle }

    public class ScopeXAxisUnitScale
    {
        public byte Exponent { get; set; }
    }

    public enum ToolBarHostView { DataView, Chart, GraphArea, AxisBottom, Bottom, Axis, XAxis, Top, TopRight, View, Parent }

    public class ToolBarPosition
    {
        public CoordinateMode CoordinateMode { get; set; }
        public ToolBarHostView HostView { get; set; }
    }

    public enum ViewAlign { Right, Bottom, Left, Top }

    public class ViewButtonSettings
    {
        public bool Enabled { get; set; }
        public Color MouseDownBorderColor { get; set; }
        public Color MouseDownColor { get; set; }
        public Color MouseOverBorderColor { get; set; }
        public Color MouseOverColor { get; set; }
    }

    public class VisibleDisplayProperty
    {
        public bool Visible { get; set; }
    }

    public class ScopeDataView : CustomColorDisplayView
    {
        public DisplayGridLineSettings Border { get; set; }
        public VclBinaryData InternalData { get; set; }
    }

    public class DisplayHighlighting
    {
        public ChannelItemHighlighting ChannelLinks { get; set; }
        public ChannelItemHighlighting Channels { get; set; }
        public DisplayItemHighlighting CursorLinks { get; set; }
        public DisplayItemHighlighting Cursors { get; set; }
        public DisplayItemHighlighting Ellipses { get; set; }
        public DisplayItemHighlighting Markers { get; set; }
        public ChannelMouseHitPoint MouseHitPoint { get; set; }
        public DisplayItemHighlighting Zones { get; set; }
    }

    public class ChannelMouseHitPoint
    {
        public Color Color { get; set; }
        public bool Enabled { get; set; }
        public OptionalLabel PointLabel { get; set; }
    }
}
