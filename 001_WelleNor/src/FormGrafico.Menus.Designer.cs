using System.Drawing;
using System.Windows.Forms;

namespace WelleNor
{
    partial class FormGrafico
    {
        private void InitializeMenus()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGrafico));
            Mitov.PlotLab.ScopeYAxis scopeYAxis5 = new Mitov.PlotLab.ScopeYAxis();
            Mitov.PlotLab.ScopeYAxesCollectionItem scopeYAxesCollectionItem4 = new Mitov.PlotLab.ScopeYAxesCollectionItem();
            Mitov.PlotLab.AdditionalScopeYAxis additionalScopeYAxis4 = new Mitov.PlotLab.AdditionalScopeYAxis();
            Mitov.PlotLab.ScopeAutoScaling scopeAutoScaling9 = new Mitov.PlotLab.ScopeAutoScaling();
            Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace17 = new Mitov.PlotLab.ScopeAutoScalingSpace();
            Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace18 = new Mitov.PlotLab.ScopeAutoScalingSpace();
            Mitov.PlotLab.DisplayTitleLabel displayTitleLabel9 = new Mitov.PlotLab.DisplayTitleLabel();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground33 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings9 = new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings9 = new Mitov.PlotLab.DisplayAxisCursorSettings();
            Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings9 = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings25 = new Mitov.PlotLab.DisplayGridLineSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings26 = new Mitov.PlotLab.DisplayGridLineSettings();
            Mitov.PlotLab.AxisFormat axisFormat9 = new Mitov.PlotLab.AxisFormat();
            Mitov.PlotLab.MajorTicks majorTicks9 = new Mitov.PlotLab.MajorTicks();
            Mitov.PlotLab.TicksStart ticksStart9 = new Mitov.PlotLab.TicksStart();
            Mitov.PlotLab.BasicScopeAxisValue basicScopeAxisValue15 = new Mitov.PlotLab.BasicScopeAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange25 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue49 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue50 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicScopeAxisValue basicScopeAxisValue16 = new Mitov.PlotLab.BasicScopeAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange26 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue51 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue52 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.MinorTicks minorTicks9 = new Mitov.PlotLab.MinorTicks();
            Mitov.PlotLab.AxisToolBar axisToolBar9 = new Mitov.PlotLab.AxisToolBar();
            Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons9 = new Mitov.PlotLab.AxisToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton165 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton166 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton167 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton168 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayViewSize displayViewSize38 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayAxisZoom displayAxisZoom9 = new Mitov.PlotLab.DisplayAxisZoom();
            Mitov.PlotLab.DisplayValueRange displayValueRange27 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue53 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue54 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.ScopeAutoScaling scopeAutoScaling10 = new Mitov.PlotLab.ScopeAutoScaling();
            Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace19 = new Mitov.PlotLab.ScopeAutoScalingSpace();
            Mitov.PlotLab.ScopeAutoScalingSpace scopeAutoScalingSpace20 = new Mitov.PlotLab.ScopeAutoScalingSpace();
            Mitov.PlotLab.DisplayTitleLabel displayTitleLabel10 = new Mitov.PlotLab.DisplayTitleLabel();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground34 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.ViewButtonSettings viewButtonSettings10 = new Mitov.PlotLab.ViewButtonSettings();
            Mitov.PlotLab.DisplayAxisCursorSettings displayAxisCursorSettings10 = new Mitov.PlotLab.DisplayAxisCursorSettings();
            Mitov.PlotLab.DisplayGridDirectionalLinesSettings displayGridDirectionalLinesSettings10 = new Mitov.PlotLab.DisplayGridDirectionalLinesSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings27 = new Mitov.PlotLab.DisplayGridLineSettings();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings28 = new Mitov.PlotLab.DisplayGridLineSettings();
            Mitov.PlotLab.AxisFormat axisFormat10 = new Mitov.PlotLab.AxisFormat();
            Mitov.PlotLab.MajorTicks majorTicks10 = new Mitov.PlotLab.MajorTicks();
            Mitov.PlotLab.TicksStart ticksStart10 = new Mitov.PlotLab.TicksStart();
            Mitov.PlotLab.BasicScopeAxisValue basicScopeAxisValue17 = new Mitov.PlotLab.BasicScopeAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange28 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue55 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue56 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.BasicScopeAxisValue basicScopeAxisValue18 = new Mitov.PlotLab.BasicScopeAxisValue();
            Mitov.PlotLab.DisplayValueRange displayValueRange29 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue57 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue58 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.MinorTicks minorTicks10 = new Mitov.PlotLab.MinorTicks();
            Mitov.PlotLab.AxisToolBar axisToolBar10 = new Mitov.PlotLab.AxisToolBar();
            Mitov.PlotLab.AxisToolBarButtons axisToolBarButtons10 = new Mitov.PlotLab.AxisToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton169 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton170 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton171 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton172 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayViewSize displayViewSize39 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayAxisZoom displayAxisZoom10 = new Mitov.PlotLab.DisplayAxisZoom();
            Mitov.PlotLab.DisplayValueRange displayValueRange30 = new Mitov.PlotLab.DisplayValueRange();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue59 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayOptionalValue displayOptionalValue60 = new Mitov.PlotLab.DisplayOptionalValue();
            Mitov.PlotLab.DisplayZoom displayZoom6 = new Mitov.PlotLab.DisplayZoom();
            Mitov.PlotLab.DisplayCursor displayCursor4 = new Mitov.PlotLab.DisplayCursor();
            Mitov.PlotLab.DisplayCursorPosition displayCursorPosition4 = new Mitov.PlotLab.DisplayCursorPosition();
            Mitov.PlotLab.ScopeDataView scopeDataView6 = new Mitov.PlotLab.ScopeDataView();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground23 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.DisplayGridLineSettings displayGridLineSettings29 = new Mitov.PlotLab.DisplayGridLineSettings();
            Mitov.PlotLab.DisplayHighlighting displayHighlighting14 = new Mitov.PlotLab.DisplayHighlighting();
            Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting13 = new Mitov.PlotLab.ChannelItemHighlighting();
            Mitov.PlotLab.ChannelItemHighlighting channelItemHighlighting14 = new Mitov.PlotLab.ChannelItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting15 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting16 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting17 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting18 = new Mitov.PlotLab.DisplayItemHighlighting();
            Mitov.PlotLab.ChannelMouseHitPoint channelMouseHitPoint8 = new Mitov.PlotLab.ChannelMouseHitPoint();
            Mitov.SignalLab.OptionalLabel optionalLabel15 = new Mitov.SignalLab.OptionalLabel();
            Mitov.PlotLab.DisplayItemHighlighting displayItemHighlighting19 = new Mitov.PlotLab.DisplayItemHighlighting();
            OpenWire.Proxy.PinList pinList11 = new OpenWire.Proxy.PinList();
            Mitov.PlotLab.ScopeLegendView scopeLegendView6 = new Mitov.PlotLab.ScopeLegendView();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground31 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.LegendViewButtonSettings legendViewButtonSettings5 = new Mitov.PlotLab.LegendViewButtonSettings();
            Mitov.PlotLab.LegendGroup legendGroup135 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel optionalLabel17 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup133 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel optionalLabel19 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup131 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel optionalLabel21 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup129 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel optionalLabel23 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroupCollectionItem legendGroupCollectionItem5 = new Mitov.PlotLab.LegendGroupCollectionItem();
            Mitov.PlotLab.CustomLegendGroup legendGroup127 = new Mitov.PlotLab.CustomLegendGroup();
            Mitov.PlotLab.DisplayLabel optionalLabel25 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup125 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel optionalLabel27 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.LegendGroup legendGroup123 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel optionalLabel29 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.DisplayViewSize displayViewSize36 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.LegendGroup legendGroup121 = new Mitov.PlotLab.LegendGroup();
            Mitov.PlotLab.DisplayLabel optionalLabel31 = new Mitov.PlotLab.DisplayLabel();
            Mitov.PlotLab.DisplayTitle displayTitle6 = new Mitov.PlotLab.DisplayTitle();
            Mitov.PlotLab.DisplayViewBackground displayViewBackground32 = new Mitov.PlotLab.DisplayViewBackground();
            Mitov.PlotLab.DisplayViewSize displayViewSize37 = new Mitov.PlotLab.DisplayViewSize();
            Mitov.PlotLab.DisplayToolBar displayToolBar61 = new Mitov.PlotLab.DisplayToolBar();
            Mitov.PlotLab.DisplayToolBarButtons displayToolBarButtons13 = new Mitov.PlotLab.DisplayToolBarButtons();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton146 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton147 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton148 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton149 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton150 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton151 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton152 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton154 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton153 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton156 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton157 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.DisplayToolBarButton displayToolBarButton155 = new Mitov.PlotLab.DisplayToolBarButton();
            Mitov.PlotLab.ToolBarPosition toolBarPosition8 = new Mitov.PlotLab.ToolBarPosition();
            Mitov.PlotLab.DisplayTrails displayTrails5 = new Mitov.PlotLab.DisplayTrails();
            // 
            // additionalScopeYAxis4
            // 
            additionalScopeYAxis4.Align = Mitov.PlotLab.ViewAlign.Top;
            scopeAutoScaling9.MaxHistory = 20U;
            scopeAutoScalingSpace17.Space = 20U;
            scopeAutoScalingSpace17.Threshold = 10U;
            scopeAutoScaling9.SpaceAbove = scopeAutoScalingSpace17;
            scopeAutoScalingSpace18.Space = 20U;
            scopeAutoScalingSpace18.Threshold = 10U;
            scopeAutoScaling9.SpaceBelow = scopeAutoScalingSpace18;
            additionalScopeYAxis4.AutoScaling = scopeAutoScaling9;
            displayTitleLabel9.Font = new Vcl.VclFont(Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(1));
            displayTitleLabel9.Text = "Y Axis 1";
            additionalScopeYAxis4.AxisLabel = displayTitleLabel9;
            displayViewBackground33.Color = Color.FromArgb(0, 0, 0);
            additionalScopeYAxis4.Background = displayViewBackground33;
            viewButtonSettings9.Enabled = false;
            viewButtonSettings9.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            viewButtonSettings9.MouseDownColor = Color.FromArgb(128, 128, 0);
            viewButtonSettings9.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            viewButtonSettings9.MouseOverColor = Color.FromArgb(0, 128, 0);
            additionalScopeYAxis4.Button = viewButtonSettings9;
            additionalScopeYAxis4.Color = Color.FromArgb(0, 0, 0);
            additionalScopeYAxis4.CursorSettings = displayAxisCursorSettings9;
            displayGridLineSettings25.Pen = new Vcl.VclPen(Color.FromArgb(128, 128, 128), Vcl.PenMode.pmCopy, Vcl.PenStyle.psSolid, 1);
            displayGridLineSettings25.Visible = false;
            displayGridDirectionalLinesSettings9.Lines = displayGridLineSettings25;
            displayGridLineSettings26.Pen = new Vcl.VclPen(Color.FromArgb(192, 192, 192), Vcl.PenMode.pmCopy, Vcl.PenStyle.psSolid, 1);
            displayGridLineSettings26.Visible = false;
            displayGridDirectionalLinesSettings9.ZeroLine = displayGridLineSettings26;
            additionalScopeYAxis4.DataView = displayGridDirectionalLinesSettings9;
            additionalScopeYAxis4.Font = new Vcl.VclFont(Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
            axisFormat9.Precision = 3;
            additionalScopeYAxis4.Format = axisFormat9;
            additionalScopeYAxis4.InternalData = (Vcl.VclBinaryData)resources.GetObject("additionalScopeYAxis4.InternalData");
            ticksStart9.StartFrom = 0D;
            majorTicks9.StartFrom = ticksStart9;
            majorTicks9.Step = 10D;
            additionalScopeYAxis4.MajorTicks = majorTicks9;
            basicScopeAxisValue15.DataValue = 1000D;
            basicScopeAxisValue15.InternalData = (Vcl.VclBinaryData)resources.GetObject("basicScopeAxisValue15.InternalData");
            displayOptionalValue49.Enabled = false;
            displayOptionalValue49.Value = 1000D;
            displayValueRange25.High = displayOptionalValue49;
            displayOptionalValue50.Enabled = false;
            displayOptionalValue50.Value = -1000D;
            displayValueRange25.Low = displayOptionalValue50;
            basicScopeAxisValue15.Range = displayValueRange25;
            basicScopeAxisValue15.Value = 1000D;
            additionalScopeYAxis4.Max = basicScopeAxisValue15;
            basicScopeAxisValue16.DataValue = -1000D;
            basicScopeAxisValue16.InternalData = (Vcl.VclBinaryData)resources.GetObject("basicScopeAxisValue16.InternalData");
            displayOptionalValue51.Enabled = false;
            displayOptionalValue51.Value = 1000D;
            displayValueRange26.High = displayOptionalValue51;
            displayOptionalValue52.Enabled = false;
            displayOptionalValue52.Value = -1000D;
            displayValueRange26.Low = displayOptionalValue52;
            basicScopeAxisValue16.Range = displayValueRange26;
            basicScopeAxisValue16.Value = -1000D;
            additionalScopeYAxis4.Min = basicScopeAxisValue16;
            minorTicks9.Count = 0;
            additionalScopeYAxis4.MinorTicks = minorTicks9;
            axisToolBar9.BorderColor = Color.FromArgb(0, 128, 0);
            axisToolBar9.ButtonColor = Color.FromArgb(0, 0, 0);
            axisToolBarButtons9.ZoomIn = displayToolBarButton165;
            axisToolBarButtons9.ZoomOff = displayToolBarButton166;
            axisToolBarButtons9.ZoomOneDir = displayToolBarButton167;
            axisToolBarButtons9.ZoomOut = displayToolBarButton168;
            axisToolBar9.Buttons = axisToolBarButtons9;
            axisToolBar9.DisabledColor = Color.FromArgb(0, 128, 0);
            axisToolBar9.GlyphColor = Color.FromArgb(255, 255, 0);
            axisToolBar9.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            axisToolBar9.MouseDownButtonColor = Color.FromArgb(128, 128, 0);
            axisToolBar9.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            axisToolBar9.MouseOverButtonColor = Color.FromArgb(0, 128, 0);
            axisToolBar9.Visible = false;
            additionalScopeYAxis4.ToolBar = axisToolBar9;
            additionalScopeYAxis4.TrackColor = Color.FromArgb(255, 0, 0);
            additionalScopeYAxis4.TrackCursor = false;
            displayViewSize38.AutoSize = false;
            displayViewSize38.Size = 80U;
            additionalScopeYAxis4.ViewSize = displayViewSize38;
            displayOptionalValue53.Enabled = false;
            displayOptionalValue53.Value = 1E+08D;
            displayValueRange27.High = displayOptionalValue53;
            displayOptionalValue54.Enabled = true;
            displayOptionalValue54.Value = 1E-07D;
            displayValueRange27.Low = displayOptionalValue54;
            displayAxisZoom9.Range = displayValueRange27;
            additionalScopeYAxis4.Zooming = displayAxisZoom9;
            scopeYAxesCollectionItem4.Axis = additionalScopeYAxis4;
            // 
            // scopeYAxis5
            // 
            scopeYAxis5.AdditionalAxes.AddRange(new Mitov.PlotLab.ScopeYAxesCollectionItem[] { scopeYAxesCollectionItem4 });
            scopeYAxis5.Align = Mitov.PlotLab.ViewAlign.Right;
            scopeAutoScaling10.MaxHistory = 20U;
            scopeAutoScalingSpace19.Space = 20U;
            scopeAutoScalingSpace19.Threshold = 10U;
            scopeAutoScaling10.SpaceAbove = scopeAutoScalingSpace19;
            scopeAutoScalingSpace20.Space = 20U;
            scopeAutoScalingSpace20.Threshold = 10U;
            scopeAutoScaling10.SpaceBelow = scopeAutoScalingSpace20;
            scopeYAxis5.AutoScaling = scopeAutoScaling10;
            displayTitleLabel10.Font = new Vcl.VclFont(Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(1));
            displayTitleLabel10.Text = "RPM";
            scopeYAxis5.AxisLabel = displayTitleLabel10;
            displayViewBackground34.Color = Color.FromArgb(0, 0, 0);
            scopeYAxis5.Background = displayViewBackground34;
            viewButtonSettings10.Enabled = false;
            viewButtonSettings10.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            viewButtonSettings10.MouseDownColor = Color.FromArgb(128, 128, 0);
            viewButtonSettings10.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            viewButtonSettings10.MouseOverColor = Color.FromArgb(0, 128, 0);
            scopeYAxis5.Button = viewButtonSettings10;
            scopeYAxis5.Color = Color.FromArgb(0, 0, 0);
            scopeYAxis5.CursorSettings = displayAxisCursorSettings10;
            displayGridLineSettings27.Pen = new Vcl.VclPen(Color.FromArgb(0, 128, 0), Vcl.PenMode.pmCopy, Vcl.PenStyle.psSolid, 1);
            displayGridLineSettings27.Visible = false;
            displayGridDirectionalLinesSettings10.Lines = displayGridLineSettings27;
            displayGridLineSettings28.Pen = new Vcl.VclPen(Color.FromArgb(255, 255, 255), Vcl.PenMode.pmCopy, Vcl.PenStyle.psSolid, 1);
            displayGridLineSettings28.Visible = false;
            displayGridDirectionalLinesSettings10.ZeroLine = displayGridLineSettings28;
            scopeYAxis5.DataView = displayGridDirectionalLinesSettings10;
            scopeYAxis5.Font = new Vcl.VclFont(Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
            axisFormat10.Precision = 3;
            scopeYAxis5.Format = axisFormat10;
            scopeYAxis5.InternalData = (Vcl.VclBinaryData)resources.GetObject("scopeYAxis5.InternalData");
            ticksStart10.StartFrom = 0D;
            majorTicks10.StartFrom = ticksStart10;
            majorTicks10.Step = 10D;
            scopeYAxis5.MajorTicks = majorTicks10;
            basicScopeAxisValue17.DataValue = 1000D;
            basicScopeAxisValue17.InternalData = (Vcl.VclBinaryData)resources.GetObject("basicScopeAxisValue17.InternalData");
            displayOptionalValue55.Enabled = false;
            displayOptionalValue55.Value = 1000D;
            displayValueRange28.High = displayOptionalValue55;
            displayOptionalValue56.Enabled = false;
            displayOptionalValue56.Value = -1000D;
            displayValueRange28.Low = displayOptionalValue56;
            basicScopeAxisValue17.Range = displayValueRange28;
            basicScopeAxisValue17.Value = 1000D;
            scopeYAxis5.Max = basicScopeAxisValue17;
            basicScopeAxisValue18.DataValue = -1000D;
            basicScopeAxisValue18.InternalData = (Vcl.VclBinaryData)resources.GetObject("basicScopeAxisValue18.InternalData");
            displayOptionalValue57.Enabled = false;
            displayOptionalValue57.Value = 1000D;
            displayValueRange29.High = displayOptionalValue57;
            displayOptionalValue58.Enabled = false;
            displayOptionalValue58.Value = -1000D;
            displayValueRange29.Low = displayOptionalValue58;
            basicScopeAxisValue18.Range = displayValueRange29;
            basicScopeAxisValue18.Value = -1000D;
            scopeYAxis5.Min = basicScopeAxisValue18;
            minorTicks10.Count = 0;
            scopeYAxis5.MinorTicks = minorTicks10;
            axisToolBar10.BorderColor = Color.FromArgb(0, 128, 0);
            axisToolBar10.ButtonColor = Color.FromArgb(0, 0, 0);
            displayToolBarButton169.Visible = false;
            axisToolBarButtons10.ZoomIn = displayToolBarButton169;
            displayToolBarButton170.Visible = false;
            axisToolBarButtons10.ZoomOff = displayToolBarButton170;
            displayToolBarButton171.Visible = false;
            axisToolBarButtons10.ZoomOneDir = displayToolBarButton171;
            displayToolBarButton172.Visible = false;
            axisToolBarButtons10.ZoomOut = displayToolBarButton172;
            axisToolBar10.Buttons = axisToolBarButtons10;
            axisToolBar10.DisabledColor = Color.FromArgb(0, 128, 0);
            axisToolBar10.GlyphColor = Color.FromArgb(255, 255, 0);
            axisToolBar10.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            axisToolBar10.MouseDownButtonColor = Color.FromArgb(128, 128, 0);
            axisToolBar10.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            axisToolBar10.MouseOverButtonColor = Color.FromArgb(0, 128, 0);
            axisToolBar10.Visible = false;
            scopeYAxis5.ToolBar = axisToolBar10;
            scopeYAxis5.TrackColor = Color.FromArgb(255, 255, 0);
            scopeYAxis5.TrackCursor = false;
            displayViewSize39.AutoSize = false;
            displayViewSize39.Size = 80U;
            scopeYAxis5.ViewSize = displayViewSize39;
            displayOptionalValue59.Enabled = false;
            displayOptionalValue59.Value = 1E+08D;
            displayValueRange30.High = displayOptionalValue59;
            displayOptionalValue60.Enabled = false;
            displayOptionalValue60.Value = 1E-07D;
            displayValueRange30.Low = displayOptionalValue60;
            displayAxisZoom10.Range = displayValueRange30;
            scopeYAxis5.Zooming = displayAxisZoom10;
            scopepar.YAxis = scopeYAxis5;
            displayZoom6.HoldOnZoom = false;
            displayZoom6.KeyboardZoom = false;
            displayZoom6.Mode = Mitov.PlotLab.DisplayZoomMode.XAxis;
            displayZoom6.MouseWheelEnabled = false;
            displayZoom6.MouseZoom = false;
            displayZoom6.SelectionColor = Color.FromArgb(255, 255, 255);
            scopepar.Zooming = displayZoom6;
            scopepar.MouseDown += scopepar_MouseDown;
            // 
            // contextMenuStripGrafico
            // 
            contextMenuStripGrafico.BackColor = Color.Black;
            resources.ApplyResources(contextMenuStripGrafico, "contextMenuStripGrafico");
            contextMenuStripGrafico.Items.AddRange(new ToolStripItem[] { toolStripMenuItemQuitarComp, agregarValoresToolStripMenuItem, vermaxmintoolStripMenuItem1, toolStripMenuItemVerSet, toolStripSeparator1, xTiempoToolStripMenuItem, xDistanciaToolStripMenuItem, xPosicionToolStripMenuItem, zoomOutToolStripMenuItem });
            contextMenuStripGrafico.Name = "contextMenuStripGrafico";
            // 
            // toolStripMenuItemQuitarComp
            // 
            toolStripMenuItemQuitarComp.DropDownItems.AddRange(new ToolStripItem[] { c1ToolStripMenuItem, c2ToolStripMenuItem, c3ToolStripMenuItem });
            toolStripMenuItemQuitarComp.ForeColor = Color.White;
            toolStripMenuItemQuitarComp.Image = global::WelleNor.Properties.Resources.bquitarmenu;
            toolStripMenuItemQuitarComp.Name = "toolStripMenuItemQuitarComp";
            resources.ApplyResources(toolStripMenuItemQuitarComp, "toolStripMenuItemQuitarComp");
            // 
            // c1ToolStripMenuItem
            // 
            c1ToolStripMenuItem.BackColor = Color.Black;
            resources.ApplyResources(c1ToolStripMenuItem, "c1ToolStripMenuItem");
            c1ToolStripMenuItem.ForeColor = Color.White;
            c1ToolStripMenuItem.Image = global::WelleNor.Properties.Resources.bq1;
            c1ToolStripMenuItem.Name = "c1ToolStripMenuItem";
            c1ToolStripMenuItem.Click += c1ToolStripMenuItem_Click;
            // 
            // c2ToolStripMenuItem
            // 
            c2ToolStripMenuItem.BackColor = Color.Black;
            resources.ApplyResources(c2ToolStripMenuItem, "c2ToolStripMenuItem");
            c2ToolStripMenuItem.ForeColor = Color.White;
            c2ToolStripMenuItem.Image = global::WelleNor.Properties.Resources.bq2;
            c2ToolStripMenuItem.Name = "c2ToolStripMenuItem";
            c2ToolStripMenuItem.Click += c2ToolStripMenuItem_Click;
            // 
            // c3ToolStripMenuItem
            // 
            c3ToolStripMenuItem.BackColor = Color.Black;
            resources.ApplyResources(c3ToolStripMenuItem, "c3ToolStripMenuItem");
            c3ToolStripMenuItem.ForeColor = Color.White;
            c3ToolStripMenuItem.Image = global::WelleNor.Properties.Resources.bq3;
            c3ToolStripMenuItem.Name = "c3ToolStripMenuItem";
            c3ToolStripMenuItem.Click += c3ToolStripMenuItem_Click;
            // 
            // agregarValoresToolStripMenuItem
            // 
            agregarValoresToolStripMenuItem.ForeColor = Color.White;
            agregarValoresToolStripMenuItem.Image = global::WelleNor.Properties.Resources.bvermas;
            agregarValoresToolStripMenuItem.Name = "agregarValoresToolStripMenuItem";
            resources.ApplyResources(agregarValoresToolStripMenuItem, "agregarValoresToolStripMenuItem");
            agregarValoresToolStripMenuItem.Click += agregarValoresToolStripMenuItem_Click;
            // 
            // vermaxmintoolStripMenuItem1
            // 
            vermaxmintoolStripMenuItem1.Checked = true;
            vermaxmintoolStripMenuItem1.CheckState = CheckState.Checked;
            vermaxmintoolStripMenuItem1.ForeColor = Color.White;
            vermaxmintoolStripMenuItem1.Image = global::WelleNor.Properties.Resources.bokmenu;
            vermaxmintoolStripMenuItem1.Name = "vermaxmintoolStripMenuItem1";
            resources.ApplyResources(vermaxmintoolStripMenuItem1, "vermaxmintoolStripMenuItem1");
            vermaxmintoolStripMenuItem1.Click += vermaxmintoolStripMenuItem1_Click;
            // 
            // toolStripMenuItemVerSet
            // 
            toolStripMenuItemVerSet.DropDownItems.AddRange(new ToolStripItem[] { toolStripMenuItemSet1, toolStripMenuItemSet2, toolStripMenuItemSet3 });
            toolStripMenuItemVerSet.ForeColor = Color.White;
            resources.ApplyResources(toolStripMenuItemVerSet, "toolStripMenuItemVerSet");
            toolStripMenuItemVerSet.Name = "toolStripMenuItemVerSet";
            // 
            // toolStripMenuItemSet1
            // 
            toolStripMenuItemSet1.BackColor = Color.Black;
            toolStripMenuItemSet1.Checked = true;
            toolStripMenuItemSet1.CheckState = CheckState.Checked;
            toolStripMenuItemSet1.ForeColor = Color.White;
            resources.ApplyResources(toolStripMenuItemSet1, "toolStripMenuItemSet1");
            toolStripMenuItemSet1.Name = "toolStripMenuItemSet1";
            toolStripMenuItemSet1.Click += toolStripMenuItemSet1_Click;
            // 
            // toolStripMenuItemSet2
            // 
            toolStripMenuItemSet2.BackColor = Color.Black;
            toolStripMenuItemSet2.ForeColor = Color.White;
            resources.ApplyResources(toolStripMenuItemSet2, "toolStripMenuItemSet2");
            toolStripMenuItemSet2.Name = "toolStripMenuItemSet2";
            toolStripMenuItemSet2.Click += toolStripMenuItemSet2_Click;
            // 
            // toolStripMenuItemSet3
            // 
            toolStripMenuItemSet3.BackColor = Color.Black;
            toolStripMenuItemSet3.ForeColor = Color.White;
            resources.ApplyResources(toolStripMenuItemSet3, "toolStripMenuItemSet3");
            toolStripMenuItemSet3.Name = "toolStripMenuItemSet3";
            toolStripMenuItemSet3.Click += toolStripMenuItemSet3_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(toolStripSeparator1, "toolStripSeparator1");
            // 
            // xTiempoToolStripMenuItem
            // 
            xTiempoToolStripMenuItem.ForeColor = Color.White;
            resources.ApplyResources(xTiempoToolStripMenuItem, "xTiempoToolStripMenuItem");
            xTiempoToolStripMenuItem.Name = "xTiempoToolStripMenuItem";
            xTiempoToolStripMenuItem.Click += xTiempoToolStripMenuItem_Click;
            // 
            // xDistanciaToolStripMenuItem
            // 
            xDistanciaToolStripMenuItem.Checked = true;
            xDistanciaToolStripMenuItem.CheckState = CheckState.Checked;
            resources.ApplyResources(xDistanciaToolStripMenuItem, "xDistanciaToolStripMenuItem");
            xDistanciaToolStripMenuItem.ForeColor = Color.White;
            xDistanciaToolStripMenuItem.Image = global::WelleNor.Properties.Resources.bokmenu;
            xDistanciaToolStripMenuItem.Name = "xDistanciaToolStripMenuItem";
            xDistanciaToolStripMenuItem.Click += xDistanciaToolStripMenuItem_Click;
            // 
            // xPosicionToolStripMenuItem
            // 
            xPosicionToolStripMenuItem.ForeColor = Color.White;
            resources.ApplyResources(xPosicionToolStripMenuItem, "xPosicionToolStripMenuItem");
            xPosicionToolStripMenuItem.Name = "xPosicionToolStripMenuItem";
            xPosicionToolStripMenuItem.Click += xPosicionToolStripMenuItem_Click;
            // 
            // zoomOutToolStripMenuItem
            // 
            zoomOutToolStripMenuItem.ForeColor = Color.White;
            zoomOutToolStripMenuItem.Image = global::WelleNor.Properties.Resources.bver;
            zoomOutToolStripMenuItem.Name = "zoomOutToolStripMenuItem";
            resources.ApplyResources(zoomOutToolStripMenuItem, "zoomOutToolStripMenuItem");
            zoomOutToolStripMenuItem.Click += zoomOutToolStripMenuItem_Click;
            // 
            // contextMenuSripRef
            // 
            contextMenuSripRef.BackColor = Color.Black;
            resources.ApplyResources(contextMenuSripRef, "contextMenuSripRef");
            contextMenuSripRef.Items.AddRange(new ToolStripItem[] { toolStripTextBoxnVREF, toolStripMenuItem1REFAgregar, toolStripMenuItemTodoaPM });
            contextMenuSripRef.Name = "contextMenuStripGrafico";
            // 
            // toolStripTextBoxnVREF
            // 
            toolStripTextBoxnVREF.BackColor = Color.Black;
            resources.ApplyResources(toolStripTextBoxnVREF, "toolStripTextBoxnVREF");
            toolStripTextBoxnVREF.ForeColor = Color.White;
            toolStripTextBoxnVREF.Name = "toolStripTextBoxnVREF";
            toolStripTextBoxnVREF.Overflow = ToolStripItemOverflow.Never;
            // 
            // toolStripMenuItem1REFAgregar
            // 
            toolStripMenuItem1REFAgregar.BackColor = Color.Black;
            toolStripMenuItem1REFAgregar.DropDownItems.AddRange(new ToolStripItem[] { PMtoolStripMenuItemREF, C1toolStripMenuItemREF, C2toolStripMenuItemREF, C3toolStripMenuItemREF });
            resources.ApplyResources(toolStripMenuItem1REFAgregar, "toolStripMenuItem1REFAgregar");
            toolStripMenuItem1REFAgregar.ForeColor = Color.White;
            toolStripMenuItem1REFAgregar.Image = global::WelleNor.Properties.Resources.bmas;
            toolStripMenuItem1REFAgregar.Name = "toolStripMenuItem1REFAgregar";
            toolStripMenuItem1REFAgregar.Click += toolStripMenuItem1REFAgregar_Click;
            // 
            // PMtoolStripMenuItemREF
            // 
            PMtoolStripMenuItemREF.BackColor = Color.Black;
            PMtoolStripMenuItemREF.ForeColor = Color.White;
            PMtoolStripMenuItemREF.Image = global::WelleNor.Properties.Resources.bmaspm;
            resources.ApplyResources(PMtoolStripMenuItemREF, "PMtoolStripMenuItemREF");
            PMtoolStripMenuItemREF.Name = "PMtoolStripMenuItemREF";
            PMtoolStripMenuItemREF.Click += PMtoolStripMenuItemREF_Click;
            // 
            // C1toolStripMenuItemREF
            // 
            C1toolStripMenuItemREF.BackColor = Color.Black;
            C1toolStripMenuItemREF.ForeColor = Color.White;
            C1toolStripMenuItemREF.Image = global::WelleNor.Properties.Resources.bmasc1;
            C1toolStripMenuItemREF.Name = "C1toolStripMenuItemREF";
            resources.ApplyResources(C1toolStripMenuItemREF, "C1toolStripMenuItemREF");
            C1toolStripMenuItemREF.Click += C1toolStripMenuItemREF_Click;
            // 
            // C2toolStripMenuItemREF
            // 
            C2toolStripMenuItemREF.BackColor = Color.Black;
            C2toolStripMenuItemREF.ForeColor = Color.White;
            C2toolStripMenuItemREF.Image = global::WelleNor.Properties.Resources.bmasc2;
            C2toolStripMenuItemREF.Name = "C2toolStripMenuItemREF";
            resources.ApplyResources(C2toolStripMenuItemREF, "C2toolStripMenuItemREF");
            C2toolStripMenuItemREF.Click += C2toolStripMenuItemREF_Click;
            // 
            // C3toolStripMenuItemREF
            // 
            C3toolStripMenuItemREF.BackColor = Color.Black;
            C3toolStripMenuItemREF.ForeColor = Color.White;
            C3toolStripMenuItemREF.Image = global::WelleNor.Properties.Resources.bmasc3;
            C3toolStripMenuItemREF.Name = "C3toolStripMenuItemREF";
            resources.ApplyResources(C3toolStripMenuItemREF, "C3toolStripMenuItemREF");
            C3toolStripMenuItemREF.Click += C3toolStripMenuItemREF_Click;
            // 
            // toolStripMenuItemTodoaPM
            // 
            toolStripMenuItemTodoaPM.BackColor = Color.Black;
            resources.ApplyResources(toolStripMenuItemTodoaPM, "toolStripMenuItemTodoaPM");
            toolStripMenuItemTodoaPM.ForeColor = Color.White;
            toolStripMenuItemTodoaPM.Image = global::WelleNor.Properties.Resources.bmaspm;
            toolStripMenuItemTodoaPM.Name = "toolStripMenuItemTodoaPM";
            toolStripMenuItemTodoaPM.Click += toolStripMenuItemTodoaPM_Click;
            // 
            // ppar
            // 
            resources.ApplyResources(ppar, "ppar");
            ppar.Controls.Add(labelSet);
            ppar.Controls.Add(scopepar);
            ppar.Name = "ppar";
            // 
            // labelSet
            // 
            resources.ApplyResources(labelSet, "labelSet");
            labelSet.BackColor = Color.Gray;
            labelSet.BorderStyle = BorderStyle.FixedSingle;
            labelSet.ForeColor = Color.White;
            labelSet.Name = "labelSet";
            labelSet.Click += labelSet_Click;
            // 
            // pup
            // 
            resources.ApplyResources(pup, "pup");
            pup.Controls.Add(bmoveUP);
            pup.Controls.Add(scopeup);
            pup.Name = "pup";
            // 
            // bmoveUP
            // 
            resources.ApplyResources(bmoveUP, "bmoveUP");
            bmoveUP.BackColor = Color.Black;
            bmoveUP.BackgroundImage = global::WelleNor.Properties.Resources.bcolapsedown;
            bmoveUP.Cursor = Cursors.HSplit;
            bmoveUP.FlatAppearance.BorderSize = 0;
            bmoveUP.FlatAppearance.MouseOverBackColor = Color.Silver;
            bmoveUP.Name = "bmoveUP";
            bmoveUP.Tag = "NO";
            bmoveUP.UseVisualStyleBackColor = false;
            bmoveUP.Click += bdoUP_Click;
            bmoveUP.MouseDown += bmoveupMI_MouseDown;
            bmoveUP.MouseMove += bmoveupMI_MouseMove;
            bmoveUP.MouseUp += bmoveupMI_MouseUp;
            // 
            // pmi
            // 
            resources.ApplyResources(pmi, "pmi");
            pmi.Controls.Add(bmovedoMI);
            pmi.Controls.Add(bmoveupMI);
            pmi.Controls.Add(scopemi);
            pmi.Name = "pmi";
            // 
            // bmovedoMI
            // 
            resources.ApplyResources(bmovedoMI, "bmovedoMI");
            bmovedoMI.BackColor = Color.Black;
            bmovedoMI.BackgroundImage = global::WelleNor.Properties.Resources.bcolapsedown;
            bmovedoMI.Cursor = Cursors.HSplit;
            bmovedoMI.FlatAppearance.BorderSize = 0;
            bmovedoMI.FlatAppearance.MouseOverBackColor = Color.Silver;
            bmovedoMI.Name = "bmovedoMI";
            bmovedoMI.Tag = "NO";
            bmovedoMI.UseVisualStyleBackColor = false;
            bmovedoMI.MouseDown += bmoveDO_MouseDown;
            bmovedoMI.MouseMove += bmoveDO_MouseMove;
            bmovedoMI.MouseUp += bmoveDO_MouseUp;
            // 
            // bmoveupMI
            // 
            resources.ApplyResources(bmoveupMI, "bmoveupMI");
            bmoveupMI.BackColor = Color.Black;
            bmoveupMI.Cursor = Cursors.HSplit;
            bmoveupMI.FlatAppearance.BorderSize = 0;
            bmoveupMI.FlatAppearance.MouseOverBackColor = Color.Silver;
            bmoveupMI.Name = "bmoveupMI";
            bmoveupMI.Tag = "NO";
            bmoveupMI.UseVisualStyleBackColor = false;
            bmoveupMI.MouseDown += bmoveupMI_MouseDown;
            bmoveupMI.MouseMove += bmoveupMI_MouseMove;
            bmoveupMI.MouseUp += bmoveupMI_MouseUp;
            // 
            // pdo
            // 
            resources.ApplyResources(pdo, "pdo");
            pdo.Controls.Add(bmoveDO);
            pdo.Controls.Add(scopedo);
            pdo.Controls.Add(scopedoref);
            pdo.Name = "pdo";
            // 
            // bmoveDO
            // 
            resources.ApplyResources(bmoveDO, "bmoveDO");
            bmoveDO.BackColor = Color.Black;
            bmoveDO.Cursor = Cursors.HSplit;
            bmoveDO.FlatAppearance.BorderSize = 0;
            bmoveDO.FlatAppearance.MouseOverBackColor = Color.Silver;
            bmoveDO.Name = "bmoveDO";
            bmoveDO.Tag = "NO";
            bmoveDO.UseVisualStyleBackColor = false;
            bmoveDO.MouseDown += bmoveDO_MouseDown;
            bmoveDO.MouseMove += bmoveDO_MouseMove;
            bmoveDO.MouseUp += bmoveDO_MouseUp;
            // 
            // scopedoref
            // 
            scopedoref.BackColor = Color.White;
            scopedoref.Cursor = Cursors.Default;
            displayCursor4.Color = Color.FromArgb(0, 0, 0);
            displayCursor4.InternalData = (Vcl.VclBinaryData)resources.GetObject("displayCursor4.InternalData");
            displayCursor4.Name = "Cursor1";
            displayCursorPosition4.X = 0D;
            displayCursorPosition4.Y = 0D;
            displayCursor4.Position = displayCursorPosition4;
            displayCursor4.Tag = 0;
            displayCursor4.XAxisIndex = 0;
            displayCursor4.YAxisIndex = 0;
            scopedoref.Cursors.AddRange(new Mitov.PlotLab.DisplayCursor[] { displayCursor4 });
            displayViewBackground23.Color = Color.FromArgb(0, 0, 0);
            scopeDataView6.Background = displayViewBackground23;
            displayGridLineSettings29.Pen = new Vcl.VclPen(Color.FromArgb(0, 0, 0), Vcl.PenMode.pmCopy, Vcl.PenStyle.psDot, 2);
            displayGridLineSettings29.Visible = false;
            scopeDataView6.Border = displayGridLineSettings29;
            scopeDataView6.InternalData = (Vcl.VclBinaryData)resources.GetObject("scopeDataView6.InternalData");
            scopedoref.DataView = scopeDataView6;
            resources.ApplyResources(scopedoref, "scopedoref");
            channelItemHighlighting13.Color = Color.FromArgb(0, 255, 0);
            channelItemHighlighting13.HiglightFromLegend = false;
            channelItemHighlighting13.HiglightLegendButton = false;
            displayHighlighting14.ChannelLinks = channelItemHighlighting13;
            channelItemHighlighting14.Color = Color.FromArgb(0, 255, 0);
            channelItemHighlighting14.HiglightFromLegend = false;
            channelItemHighlighting14.HiglightLegendButton = false;
            displayHighlighting14.Channels = channelItemHighlighting14;
            displayItemHighlighting15.Color = Color.FromArgb(0, 255, 0);
            displayItemHighlighting15.HiglightFromLegend = false;
            displayItemHighlighting15.HiglightFromMouse = false;
            displayItemHighlighting15.HiglightLegendButton = false;
            displayHighlighting14.CursorLinks = displayItemHighlighting15;
            displayItemHighlighting16.Color = Color.FromArgb(0, 255, 0);
            displayItemHighlighting16.HiglightFromLegend = false;
            displayItemHighlighting16.HiglightFromMouse = false;
            displayItemHighlighting16.HiglightLegendButton = false;
            displayHighlighting14.Cursors = displayItemHighlighting16;
            displayItemHighlighting17.Color = Color.FromArgb(0, 255, 0);
            displayHighlighting14.Ellipses = displayItemHighlighting17;
            displayItemHighlighting18.Color = Color.FromArgb(0, 255, 0);
            displayHighlighting14.Markers = displayItemHighlighting18;
            channelMouseHitPoint8.Color = Color.FromArgb(0, 0, 0);
            channelMouseHitPoint8.Enabled = false;
            optionalLabel15.Font = new Vcl.VclFont(Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
            optionalLabel15.Text = "xxxxxxxxxx";
            optionalLabel15.Visible = false;
            channelMouseHitPoint8.PointLabel = optionalLabel15;
            displayHighlighting14.MouseHitPoint = channelMouseHitPoint8;
            displayItemHighlighting19.Color = Color.FromArgb(0, 255, 0);
            displayItemHighlighting19.HiglightFromLegend = false;
            displayItemHighlighting19.HiglightFromMouse = false;
            displayItemHighlighting19.HiglightLegendButton = false;
            displayHighlighting14.Zones = displayItemHighlighting19;
            scopedoref.Highlighting = displayHighlighting14;
            pinList11.ConnectionData = (OpenWire.PinConnections)resources.GetObject("pinList11.ConnectionData");
            scopedoref.InputPins = pinList11;
            scopedoref.InternalData = (Vcl.VclBinaryData)resources.GetObject("scopedoref.InternalData");
            scopeLegendView6.Align = Mitov.PlotLab.ViewAlign.Top;
            displayViewBackground31.Color = Color.FromArgb(255, 255, 0);
            scopeLegendView6.Background = displayViewBackground31;
            legendViewButtonSettings5.BorderColor = Color.FromArgb(0, 128, 0);
            legendViewButtonSettings5.ButtonColor = Color.FromArgb(0, 0, 0);
            legendViewButtonSettings5.DisabledColor = Color.FromArgb(0, 128, 0);
            legendViewButtonSettings5.GlyphColor = Color.FromArgb(255, 255, 0);
            legendViewButtonSettings5.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            legendViewButtonSettings5.MouseDownColor = Color.FromArgb(128, 128, 0);
            legendViewButtonSettings5.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            legendViewButtonSettings5.MouseOverColor = Color.FromArgb(0, 128, 0);
            scopeLegendView6.Buttons = legendViewButtonSettings5;
            optionalLabel17.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            optionalLabel17.Text = string.Empty;
            legendGroup135.Caption = optionalLabel17;
            scopeLegendView6.ChannelLinks = legendGroup135;
            optionalLabel19.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            optionalLabel19.Text = string.Empty;
            legendGroup133.Caption = optionalLabel19;
            scopeLegendView6.Channels = legendGroup133;
            optionalLabel21.Font = new Vcl.VclFont(Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            optionalLabel21.Text = string.Empty;
            legendGroup131.Caption = optionalLabel21;
            scopeLegendView6.CursorLinks = legendGroup131;
            optionalLabel23.Font = new Vcl.VclFont(Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            optionalLabel23.Text = string.Empty;
            legendGroup129.Caption = optionalLabel23;
            scopeLegendView6.Cursors = legendGroup129;
            optionalLabel25.Font = new Vcl.VclFont(Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            optionalLabel25.Text = string.Empty;
            legendGroup127.Caption = optionalLabel25;
            legendGroupCollectionItem5.LegendGroup = legendGroup127;
            scopeLegendView6.CustomGroups.AddRange(new Mitov.PlotLab.LegendGroupCollectionItem[] { legendGroupCollectionItem5 });
            optionalLabel27.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            optionalLabel27.Text = string.Empty;
            legendGroup125.Caption = optionalLabel27;
            scopeLegendView6.Ellipses = legendGroup125;
            scopeLegendView6.Font = new Vcl.VclFont(Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
            scopeLegendView6.InternalData = (Vcl.VclBinaryData)resources.GetObject("scopeLegendView6.InternalData");
            optionalLabel29.Font = new Vcl.VclFont(Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            optionalLabel29.Text = string.Empty;
            legendGroup123.Caption = optionalLabel29;
            scopeLegendView6.MarkerGroups = legendGroup123;
            displayViewSize36.Size = 100U;
            scopeLegendView6.ViewSize = displayViewSize36;
            scopeLegendView6.Visible = false;
            optionalLabel31.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 13, new Vcl.FontStyles(0));
            optionalLabel31.Text = string.Empty;
            legendGroup121.Caption = optionalLabel31;
            scopeLegendView6.Zones = legendGroup121;
            scopedoref.Legend = scopeLegendView6;
            scopedoref.Name = "scopedoref";
            scopedoref.RefreshInterval = ((uint)(1));
            scopedoref.SizeLimit = ((uint)(0));
            displayViewBackground32.Color = Color.FromArgb(0, 0, 0);
            displayTitle6.Background = displayViewBackground32;
            displayTitle6.Font = new Vcl.VclFont(Color.FromArgb(255, 255, 255), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 21, new Vcl.FontStyles(1));
            displayTitle6.Text = "Scope";
            displayViewSize37.Size = 100U;
            displayTitle6.ViewSize = displayViewSize37;
            displayTitle6.Visible = false;
            scopedoref.Title = displayTitle6;
            displayToolBar61.BorderColor = Color.FromArgb(0, 128, 0);
            displayToolBar61.ButtonColor = Color.FromArgb(0, 0, 0);
            displayToolBarButton146.Visible = false;
            displayToolBarButtons13.Copy = displayToolBarButton146;
            displayToolBarButton147.Visible = false;
            displayToolBarButtons13.Hold = displayToolBarButton147;
            displayToolBarButton148.Visible = false;
            displayToolBarButtons13.Print = displayToolBarButton148;
            displayToolBarButton149.Visible = false;
            displayToolBarButtons13.Save = displayToolBarButton149;
            displayToolBarButton150.Visible = false;
            displayToolBarButtons13.Setup = displayToolBarButton150;
            displayToolBarButtons13.XYZoomOn = displayToolBarButton151;
            displayToolBarButtons13.ZoomIn = displayToolBarButton152;
            displayToolBarButtons13.ZoomMode = displayToolBarButton154;
            displayToolBarButton153.Visible = false;
            displayToolBarButtons13.ZoomNext = displayToolBarButton153;
            displayToolBarButtons13.ZoomOff = displayToolBarButton156;
            displayToolBarButtons13.ZoomOut = displayToolBarButton157;
            displayToolBarButton155.Visible = false;
            displayToolBarButtons13.ZoomPrevious = displayToolBarButton155;
            displayToolBar61.Buttons = displayToolBarButtons13;
            displayToolBar61.DisabledColor = Color.FromArgb(0, 128, 0);
            displayToolBar61.GlyphColor = Color.FromArgb(255, 255, 0);
            displayToolBar61.MouseDownBorderColor = Color.FromArgb(255, 255, 0);
            displayToolBar61.MouseDownButtonColor = Color.FromArgb(128, 128, 0);
            displayToolBar61.MouseOverBorderColor = Color.FromArgb(0, 255, 0);
            displayToolBar61.MouseOverButtonColor = Color.FromArgb(0, 128, 0);
            toolBarPosition8.CoordinateMode = Mitov.SignalLab.CoordinateMode.TopRight;
            toolBarPosition8.HostView = Mitov.PlotLab.ToolBarHostView.View;
            displayToolBar61.Position = toolBarPosition8;
            displayToolBar61.Visible = false;
            scopedoref.ToolBar = displayToolBar61;
            displayTrails5.Color = Color.FromArgb(255, 0, 0);
            displayTrails5.Font = new Vcl.VclFont(Color.FromArgb(0, 0, 0), "Arial", Vcl.FontCharset.DEFAULT_CHARSET, Vcl.FontPitch.DEFAULT_PITCH, true, 11, new Vcl.FontStyles(0));
            scopedoref.Trails = displayTrails5;
        }
    }
}
