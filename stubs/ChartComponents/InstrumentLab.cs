// Stand-in for the Mitov.InstrumentLab gauges of the chart component suite, which cannot be had here. The gauges
// keep their value, range and segment colour and draw them plainly; their look-and-feel settings are plain
// properties that keep what is set.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Mitov.SignalLab;

namespace Mitov.InstrumentLab
{
    /// <summary>
    /// A dial: draws a hand from the centre at the angle of Value within Min..Max (a 270 degree sweep).
    /// </summary>
    public class AngularGauge : CustomControlItem
    {
        private double value;

        public AngularGauge(IContainer container)
        {
            container?.Add(this);
        }

        public ProportionalControlBorder Border { get; set; }
        public Caption Caption { get; set; }
        public AnalogGaugeCenter Center { get; set; }
        public Glass Glass { get; set; }
        public AngularGaugeHand Hand { get; set; } = new AngularGaugeHand();
        public OpenWire.Proxy.SinkPin InputPin { get; set; }
        public double Max { get; set; }
        public double Min { get; set; }
        public AnalogGaugeScaleRanges Ranges { get; set; }
        public new AngularGaugeScale Scale { get; set; }
        public bool Transparent { get; set; }

        public double Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            double fraction = Max > Min ? Math.Max(0, Math.Min(1, (Value - Min) / (Max - Min))) : 0;
            double angle = Math.PI * (1.25 - 1.5 * fraction);
            float cx = Width / 2f, cy = Height / 2f, length = Math.Min(cx, cy) * 0.9f;
            using (Pen pen = new Pen(Hand.Color.IsEmpty ? ForeColor : Hand.Color, 3))
            {
                e.Graphics.DrawLine(pen, cx, cy, cx + length * (float)Math.Cos(angle), cy - length * (float)Math.Sin(angle));
            }
        }
    }

    /// <summary>
    /// A seven-segment style readout: draws Value as digits in the segment colour.
    /// </summary>
    public class SegmentGauge : CustomControlItem
    {
        private double value;

        public SegmentGauge(IContainer container)
        {
            container?.Add(this);
        }

        public DecimalPointSegment DecimalPoint { get; set; }
        public SegmentGaugeDigits Digits { get; set; }
        public SegmentIndents Indents { get; set; }
        public OpenWire.Proxy.SinkPin InputPin { get; set; }
        public double Max { get; set; }
        public double Min { get; set; }
        public ScalePrecision Precision { get; set; }
        public Segment Segments { get; set; } = new Segment();
        public SignSegment Sign { get; set; }
        public bool Transparent { get; set; }

        public double Value
        {
            get { return value; }
            set { this.value = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Brush brush = new SolidBrush(Segments.Color.IsEmpty ? ForeColor : Segments.Color))
            using (StringFormat format = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                e.Graphics.DrawString(Value.ToString("0.###"), Font, brush, ClientRectangle, format);
            }
        }
    }

    public class Segment
    {
        public Color CenterColor { get; set; }
        public Color Color { get; set; }
        public ElementSize Gap { get; set; }
        public InactiveColor InactiveColor { get; set; }
        public ElementSize Width { get; set; }
    }

    public class AnalogGaugeScaleRanges
    {
        public Color Color { get; set; }
        public ElementSize Position { get; set; }
        public AnalogGaugeRanges Ranges { get; } = new AnalogGaugeRanges();
        public ElementSize Width { get; set; }
    }

    public class AnalogGaugeRanges : CollectionBase
    {
        public void AddRange(AnalogGaugeRange[] ranges)
        {
            foreach (AnalogGaugeRange range in ranges)
                List.Add(range);
        }
    }

    public class AnalogGaugeCenter
    {
        public AnalogGaugeCenterItem Bottom { get; set; }
        public AnalogGaugeCenterItem Top { get; set; }
    }

    public class AnalogGaugeCenterItem
    {
        public Color Color { get; set; }
        public ElementSize Size { get; set; }
    }

    public class AnalogGaugeRange
    {
        public Color Color { get; set; }
        public float Range { get; set; }
    }

    public class AngularGaugeHand
    {
        public Color Color { get; set; }
        public ElementSize Length { get; set; }
        public ElementSize TailIndentSize { get; set; }
        public ElementSize TailLength { get; set; }
        public ElementSize TailWidth { get; set; }
        public ElementSize TipWidth { get; set; }
    }

    public class AngularGaugeScale
    {
        public InstrumentMajorTicks MajorTicks { get; set; }
        public float MaxAngle { get; set; }
        public float MinAngle { get; set; }
        public InstrumentLabeledTicks MinorTicks { get; set; }
        public ElementSize Position { get; set; }
        public ScalePrecision Precision { get; set; }
    }

    public class DecimalPointOffset
    {
        public ElementSize Bottom { get; set; }
        public ElementSize Right { get; set; }
    }

    public class DecimalPointSegment
    {
        public DecimalPointOffset Offset { get; set; }
        public ElementSize Size { get; set; }
        public bool Visible { get; set; }
    }

    public class Glass
    {
        public Color Color { get; set; }
        public bool Visible { get; set; }
    }

    public class InactiveColor
    {
        public Color Color { get; set; }
    }

    public class InstrumentEndTick
    {
        public OptionalInstrumentProperty TickLabel { get; set; }
        public bool Visible { get; set; }
    }

    public class InstrumentLabeledTicks
    {
        public GPBrush Brush { get; set; }
        public uint Count { get; set; }
        public InstrumentTicksText Labels { get; set; }
        public ElementSize Length { get; set; }
        public ElementSize Thickness { get; set; }
        public bool Visible { get; set; }
    }

    public class InstrumentMajorTicks
    {
        public GPBrush Brush { get; set; }
        public uint Count { get; set; }
        public InstrumentTicksText Labels { get; set; }
        public ElementSize Length { get; set; }
        public InstrumentEndTick MaxTick { get; set; }
        public InstrumentEndTick MinTick { get; set; }
        public ElementSize Thickness { get; set; }
        public bool Visible { get; set; }
    }

    public class InstrumentTicksText
    {
        public float Angle { get; set; }
        public ControlFont Font { get; set; }
        public ElementSize Position { get; set; }
        public bool Visible { get; set; }
    }

    public class ScalePrecision
    {
        public bool FixedPrecision { get; set; }
        public uint NumberDigits { get; set; }
    }

    public class SegmentGaugeDigits
    {
        public bool AutoSize { get; set; }
        public uint Base { get; set; }
        public uint NumberDigits { get; set; }
    }

    public class SegmentIndents
    {
        public ElementSize Bottom { get; set; }
        public ElementSize Left { get; set; }
        public ElementSize Right { get; set; }
        public ElementSize Top { get; set; }
    }

    public class SignSegment
    {
        public ElementSize Length { get; set; }
        public SignSegmentOffsets Offsets { get; set; }
        public bool ShowPlus { get; set; }
        public ElementSize Size { get; set; }
        public bool Visible { get; set; }
        public ElementSize Width { get; set; }
    }

    public class SignSegmentOffsets
    {
        public ElementSize Separation { get; set; }
        public ElementOffsetSize X { get; set; }
        public ElementOffsetSize Y { get; set; }
    }
}
