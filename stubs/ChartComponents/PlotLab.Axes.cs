// Stand-in for the axes of the Mitov.PlotLab Scope chart of the chart component suite, which cannot be had here.
// An axis shows its zoom range when zoomed, else its Min..Max values, or the range of the data where it scales to
// the data. Look-and-feel settings are plain properties that keep what is set.
using System.Drawing;
using Mitov.SignalLab;
using Vcl;

namespace Mitov.PlotLab
{
    public class TrackingOptionalAxis : CustomSizeDisplayView
    {
        public MajorTicks MajorTicks { get; set; } = new MajorTicks();
        public MinorTicks MinorTicks { get; set; }
        public Color TrackColor { get; set; }
        public bool TrackCursor { get; set; }
    }

    public abstract class DisplayAxis : TrackingOptionalAxis
    {
        private bool zoomed;
        private double zoomMin;
        private double zoomMax;

        // The chart that shows this axis; it gives the range of the data.
        internal DataChart Owner;

        public DisplayTitleLabel AxisLabel { get; set; } = new DisplayTitleLabel();
        public ViewButtonSettings Button { get; set; }
        public Color Color { get; set; }
        public VclFont Font { get; set; } = new VclFont(Color.White, "Arial", FontCharset.Default, FontPitch.Default, true, 11, new FontStyles());
        public AxisFormat Format { get; set; } = new AxisFormat();
        public AxisToolBar ToolBar { get; set; }

        public double CurrentMin
        {
            get { GetRange(out double min, out _); return min; }
        }

        public double CurrentMax
        {
            get { GetRange(out _, out double max); return max; }
        }

        public void ZoomToData(double min, double max)
        {
            Zoom(true, min, max);
        }

        /// <summary>
        /// Zooms to min..max, or back to the unzoomed range; the chart tells of a change of its X range.
        /// </summary>
        internal void Zoom(bool on, double min, double max)
        {
            double oldMin = CurrentMin, oldMax = CurrentMax;
            zoomed = on;
            zoomMin = min;
            zoomMax = max;
            if (Owner == null)
                return;
            Owner.Invalidate();
            if (Owner.XAxis == this && (CurrentMin != oldMin || CurrentMax != oldMax))
                Owner.OnZoomChanged(CurrentMin, CurrentMax);
        }

        internal void GetRange(out double min, out double max)
        {
            if (zoomed)
            {
                min = zoomMin;
                max = zoomMax;
                return;
            }
            double dataMin = 0, dataMax = 0;
            bool hasData = Owner != null && Owner.DataRange(this, out dataMin, out dataMax);
            UnzoomedRange(hasData, dataMin, dataMax, out min, out max);
        }

        internal abstract void UnzoomedRange(bool hasData, double dataMin, double dataMax, out double min, out double max);
    }

    public class BasicScopeXAxis : DisplayAxis
    {
        public DisplayAxisCursorSettings CursorSettings { get; set; }
        public DisplayGridDirectionalLinesSettings DataView { get; set; }
        public VclBinaryData InternalData { get; set; }
        public MaxScopeAxisValue Max { get; set; } = new MaxScopeAxisValue();
        public ScopeMaxSample MaxSample { get; set; }
        public ScopeAxisValue Min { get; set; } = new ScopeAxisValue();
        public ScopeXAxisUnitScale UnitScale { get; set; }
        public DisplayAxisZoom Zooming { get; set; }

        public void ZoomTo(double min, double max)
        {
            Zoom(true, min, max);
        }

        // Each end follows the data while it scales automatically.
        internal override void UnzoomedRange(bool hasData, double dataMin, double dataMax, out double min, out double max)
        {
            min = hasData && Min.AutoScale ? dataMin : Min.Value;
            max = hasData && Max.AutoScale ? dataMax : Max.Value;
        }
    }

    public class ScopeXAxis : BasicScopeXAxis
    {
        public DisplayAxisTicksMode TicksMode { get; set; }
    }

    public abstract class BasicDisplayYAxis : DisplayAxis
    {
        public VclBinaryData InternalData { get; set; }
    }

    public class BasicScopeYAxis : BasicDisplayYAxis
    {
        public ScopeAutoScaling AutoScaling { get; set; } = new ScopeAutoScaling();
        public DisplayAxisCursorSettings CursorSettings { get; set; }
        public DisplayGridDirectionalLinesSettings DataView { get; set; }
        public BasicScopeAxisValue Max { get; set; } = new BasicScopeAxisValue();
        public BasicScopeAxisValue Min { get; set; } = new BasicScopeAxisValue();
        public DisplayAxisZoom Zooming { get; set; }

        internal override void UnzoomedRange(bool hasData, double dataMin, double dataMax, out double min, out double max)
        {
            bool scale = hasData && AutoScaling.Enabled;
            min = scale ? dataMin : Min.Value;
            max = scale ? dataMax : Max.Value;
        }
    }

    public class ScopeYAxis : BasicScopeYAxis
    {
        public ScopeYAxesCollection AdditionalAxes { get; } = new ScopeYAxesCollection();
    }

    public class AdditionalScopeYAxis : BasicScopeYAxis
    {
    }

    public class ScopeYAxesCollectionItem
    {
        public AdditionalScopeYAxis Axis { get; set; } = new AdditionalScopeYAxis();
    }

    public class ScopeAutoScaling
    {
        public bool Enabled { get; set; } = true;
        public uint MaxHistory { get; set; }
        public ScopeAutoScalingSpace SpaceAbove { get; set; }
        public ScopeAutoScalingSpace SpaceBelow { get; set; }
    }

    public class BasicAxisValue
    {
        public VclBinaryData InternalData { get; set; }
        public double Value { get; set; }
    }

    public class BasicScopeAxisValue : BasicAxisValue
    {
        public bool AutoScale { get; set; } = true;
        public double DataValue { get; set; }
        public DisplayValueRange Range { get; set; }
    }

    public class ScopeAxisValue : BasicScopeAxisValue
    {
        public BasicAxisValue Tick { get; set; }
    }

    public class MaxScopeAxisValue : ScopeAxisValue
    {
    }

    public class AxisFormat
    {
        public bool FixedPrecision { get; set; }

        // Long holds both the designer's uint and the settings' int.
        public long Precision { get; set; }
    }

    public class MajorTicks
    {
        public MajorTicksMode Mode { get; set; }
        public TicksStart StartFrom { get; set; } = new TicksStart();
        public double Step { get; set; }
    }

    public class TicksStart
    {
        public MajorTicksMode Mode { get; set; }
        public double StartFrom { get; set; }
    }
}
