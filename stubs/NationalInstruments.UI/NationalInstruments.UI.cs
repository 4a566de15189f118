// Stand-in for the commercial NationalInstruments.UI / NationalInstruments.UI.WindowsForms
// control library, which no package registry serves. It holds only the members that the
// program's forms call: a strip-chart graph that draws its plots as lines, a switch and an LED
// that flip on a click, and a knob that takes a value within its range.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace NationalInstruments.UI
{
    public enum AxisMode { Fixed, StripChart, ScopeChart }
    public enum BooleanInteractionMode { Indicator, SwitchWhenPressed }
    public enum ColorPrecedence { UserDefinedColor }
    public enum CursorCrosshairMode { None }
    public enum CursorSnapMode { NearestPoint }
    public enum LedStyle { Round3D }
    public enum ScaleInteractionMode { Default }
    public enum SwitchStyle { HorizontalSlide3D }

    [Flags]
    public enum GraphInteractionModes
    {
        ZoomX = 1, ZoomY = 2, ZoomAroundPoint = 4, PanX = 8, PanY = 16, DragCursor = 32,
        DragAnnotationCaption = 64, EditRange = 128, CustomAxisRange = 256, DragAxisRange = 512
    }

    public class Range
    {
        public Range(double minimum, double maximum)
        {
            Minimum = minimum;
            Maximum = maximum;
        }

        public double Minimum { get; private set; }
        public double Maximum { get; private set; }
        public double Interval { get { return Maximum - Minimum; } }
    }

    public class ActionEventArgs : EventArgs { }
    public delegate void ActionEventHandler(object sender, ActionEventArgs e);

    public class AfterChangeNumericValueEventArgs : EventArgs
    {
        public AfterChangeNumericValueEventArgs(double newValue) { NewValue = newValue; }
        public double NewValue { get; private set; }
    }
    public delegate void AfterChangeNumericValueEventHandler(object sender, AfterChangeNumericValueEventArgs e);

    public class XYPlotDataChangedEventArgs : EventArgs { }
    public delegate void XYPlotDataChangedEventHandler(object sender, XYPlotDataChangedEventArgs e);

    public class AxisDivisions
    {
        public bool GridVisible { get; set; }
    }

    public abstract class Axis
    {
        public Range Range { get; set; } = new Range(0, 10);
        public AxisMode Mode { get; set; }
        public string Caption { get; set; }
        public int AutoMinorDivisionFrequency { get; set; }
        public ScaleInteractionMode InteractionMode { get; set; }
        public AxisDivisions MajorDivisions { get; } = new AxisDivisions();
        public AxisDivisions MinorDivisions { get; } = new AxisDivisions();
    }

    public class XAxis : Axis { }

    public class YAxis : Axis
    {
        public Color OriginLineColor { get; set; }
        public bool OriginLineVisible { get; set; }
        public float OriginLineWidth { get; set; }
    }

    /// <summary>A line of points appended one y value at a time, each x one increment on.</summary>
    public class WaveformPlot
    {
        readonly List<PointF> points = new List<PointF>();
        double lastX;

        public int HistoryCapacity { get; set; } = 1000;
        public Color LineColor { get; set; } = Color.Black;
        public ColorPrecedence LineColorPrecedence { get; set; }
        public float LineWidth { get; set; } = 1F;
        public bool AntiAliased { get; set; }
        public bool SmoothUpdates { get; set; }
        public bool ToolTipsEnabled { get; set; }
        public XAxis XAxis { get; set; }
        public YAxis YAxis { get; set; }
        internal WindowsForms.WaveformGraph Graph { get; set; }

        public PointF[] GetPoints() { return points.ToArray(); }

        public void PlotYAppend(double yValue, double xIncrement)
        {
            lastX += xIncrement;
            points.Add(new PointF((float)lastX, (float)yValue));
            if (points.Count > HistoryCapacity)
                points.RemoveRange(0, points.Count - HistoryCapacity);
            if (Graph != null)
                Graph.OnPlotDataChanged();
        }
    }

    public class XYCursor : ISupportInitialize
    {
        public Color Color { get; set; }
        public float LineWidth { get; set; }
        public WaveformPlot Plot { get; set; }
        public CursorSnapMode SnapMode { get; set; }
        public CursorCrosshairMode VerticalCrosshairMode { get; set; }
        public bool Visible { get; set; }
        public double XPosition { get; set; }
        public double YPosition { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace NationalInstruments.UI.WindowsForms
{
    public abstract class InitializableControl : Control, ISupportInitialize
    {
        protected InitializableControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
        }

        public string Caption { get; set; }
        public void BeginInit() { }
        public virtual void EndInit() { }
    }

    public class WaveformGraph : InitializableControl
    {
        public List<WaveformPlot> Plots { get; } = new List<WaveformPlot>();
        public List<XAxis> XAxes { get; } = new List<XAxis>();
        public List<YAxis> YAxes { get; } = new List<YAxis>();
        /// <summary>
        /// Cursors are only kept in this list, and this graph never draws or moves them, while the
        /// library's graph shows its visible cursors.
        /// </summary>
        public List<XYCursor> Cursors { get; } = new List<XYCursor>();
        /// <summary>
        /// InteractionMode is stored and ignored, so this graph has no zoom or pan, unlike the
        /// library's graph, which follows these flags.
        /// </summary>
        public GraphInteractionModes InteractionMode { get; set; }
        public event XYPlotDataChangedEventHandler PlotDataChanged;

        public WaveformGraph() { BackColor = Color.Black; }

        /// <summary>
        /// Plots are tied to the graph only here, so a plot added to Plots after EndInit never
        /// repaints the graph or raises PlotDataChanged on new data; in the library, a plot added
        /// to a graph's Plots is attached at once.
        /// </summary>
        public override void EndInit()
        {
            foreach (var plot in Plots)
                plot.Graph = this;
        }

        public void PlotYAppend(double yValue, double xIncrement)
        {
            foreach (var plot in Plots)
                plot.PlotYAppend(yValue, xIncrement);
        }

        internal void OnPlotDataChanged()
        {
            Invalidate();
            if (PlotDataChanged != null)
                PlotDataChanged(this, new XYPlotDataChangedEventArgs());
        }

        /// <summary>
        /// Only plot lines are drawn here, while the library's graph also draws axes, scales, grid
        /// lines, captions and cursors.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var area = ClientRectangle;
            foreach (var plot in Plots)
            {
                var points = plot.GetPoints();
                if (points.Length < 2 || plot.XAxis == null || plot.YAxis == null)
                    continue;
                // A strip chart shows the newest stretch of the x range's width; a fixed axis
                // shows its range.
                double xMin = plot.XAxis.Range.Minimum, xWidth = plot.XAxis.Range.Interval;
                // Any mode other than StripChart, ScopeChart included, is drawn here as a fixed
                // range, whereas the library's scope chart moves its range on by a whole width
                // once data passes it.
                if (plot.XAxis.Mode == AxisMode.StripChart)
                    xMin = Math.Max(xMin, points[points.Length - 1].X - xWidth);
                Range y = plot.YAxis.Range;
                var visible = points.Where(p => p.X >= xMin).Select(p => new PointF(
                    area.Left + (float)((p.X - xMin) / xWidth * area.Width),
                    area.Bottom - (float)((Math.Max(y.Minimum, Math.Min(y.Maximum, p.Y)) - y.Minimum) / y.Interval * area.Height))).ToArray();
                if (visible.Length > 1)
                    using (var pen = new Pen(plot.LineColor, plot.LineWidth))
                        e.Graphics.DrawLines(pen, visible);
            }
        }
    }

    /// <summary>An on/off control whose Value flips on a click when it is meant to be pressed.</summary>
    public abstract class BooleanControl : InitializableControl
    {
        bool value;

        public Color OnColor { get; set; } = Color.Lime;
        public Color OffColor { get; set; } = Color.DarkGreen;
        public event ActionEventHandler StateChanged;

        public bool Value
        {
            get { return value; }
            set
            {
                if (this.value == value)
                    return;
                this.value = value;
                Invalidate();
                if (StateChanged != null)
                    StateChanged(this, new ActionEventArgs());
            }
        }

        protected virtual bool SwitchesOnClick { get { return true; } }

        protected override void OnClick(EventArgs e)
        {
            if (SwitchesOnClick)
                Value = !Value;
            base.OnClick(e);
        }

        protected void PaintState(Graphics g, Rectangle face, bool round)
        {
            using (var brush = new SolidBrush(Value ? OnColor : OffColor))
                if (round) g.FillEllipse(brush, face); else g.FillRectangle(brush, face);
        }
    }

    public class Switch : BooleanControl
    {
        public SwitchStyle SwitchStyle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var face = new Rectangle(0, Height / 4, Width - 1, Height / 2);
            PaintState(e.Graphics, face, false);
            // The slider sits at the right when on, at the left when off.
            var slider = new Rectangle(Value ? face.Right - face.Width / 3 : face.Left, face.Top, face.Width / 3, face.Height);
            e.Graphics.FillRectangle(Brushes.Gray, slider);
            e.Graphics.DrawRectangle(Pens.Black, face);
        }
    }

    public class Led : BooleanControl
    {
        public BooleanInteractionMode InteractionMode { get; set; }
        public LedStyle LedStyle { get; set; }
        public TimeSpan BlinkInterval { get; set; }
        public TimeSpan HoverInterval { get; set; }
        public Color CaptionBackColor { get; set; }
        public Color CaptionForeColor { get; set; }
        public Font CaptionFont { get; set; }

        protected override bool SwitchesOnClick
        {
            get { return InteractionMode == BooleanInteractionMode.SwitchWhenPressed; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int side = Math.Min(Width, Height - 20) - 1;
            PaintState(e.Graphics, new Rectangle((Width - side) / 2, 20, side, side), true);
            using (var back = new SolidBrush(CaptionBackColor))
            using (var fore = new SolidBrush(CaptionForeColor))
            {
                e.Graphics.FillRectangle(back, 0, 0, Width, 18);
                e.Graphics.DrawString(Caption, CaptionFont ?? Font, fore, 1, 2);
            }
        }
    }

    /// <summary>A dial that takes a Value within its Range from a click or the mouse wheel.</summary>
    public class Knob : InitializableControl
    {
        const double Sweep = 270;
        double value;

        public Range Range { get; set; } = new Range(0, 10);
        public event AfterChangeNumericValueEventHandler AfterChangeValue;

        public double Value
        {
            get { return value; }
            set
            {
                this.value = Math.Max(Range.Minimum, Math.Min(Range.Maximum, value));
                Invalidate();
                if (AfterChangeValue != null)
                    AfterChangeValue(this, new AfterChangeNumericValueEventArgs(this.value));
            }
        }

        Rectangle Dial
        {
            get
            {
                int side = Math.Min(Width, Height - 16) - 1;
                return new Rectangle((Width - side) / 2, 16, side, side);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // The dial runs clockwise from -135 degrees (Minimum) to +135 degrees (Maximum).
            var dial = Dial;
            double angle = Math.Atan2(e.X - (dial.Left + dial.Width / 2.0), dial.Top + dial.Height / 2.0 - e.Y) * 180 / Math.PI;
            Value = Range.Minimum + (Math.Max(-Sweep / 2, Math.Min(Sweep / 2, angle)) + Sweep / 2) / Sweep * Range.Interval;
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            Value += Math.Sign(e.Delta) * Range.Interval / 10;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var dial = Dial;
            int side = dial.Width;
            e.Graphics.FillEllipse(Brushes.Silver, dial);
            double angle = ((value - Range.Minimum) / Range.Interval * Sweep - Sweep / 2) * Math.PI / 180;
            var centre = new PointF(dial.Left + side / 2f, dial.Top + side / 2f);
            e.Graphics.DrawLine(Pens.Black, centre, new PointF(centre.X + (float)Math.Sin(angle) * side / 2, centre.Y - (float)Math.Cos(angle) * side / 2));
            e.Graphics.DrawString(Caption + " " + value.ToString("0.00"), Font, Brushes.Black, 0, 0);
        }
    }
}
