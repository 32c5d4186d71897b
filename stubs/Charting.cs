// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono's assembly throws
// NotImplementedException as soon as a ChartArea is added. A plain Chart control that keeps what
// clsChart, frmDMS and the designer set and read, binds a DataTable on DataBind, keeps the zoom
// history of each axis, and draws every series of the first area as a line (points as dots).
// Only the members SelleLin calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Imitates the Charting types as a plain Control. Its enums carry only some of the real
    /// members: SeriesChartType has just Point and Line, and MarkerStyle has three styles, where
    /// the real library has many chart types and marker shapes. Values outside these cannot be set
    /// here.
    /// </summary>
    public enum AxisEnabled { Auto, True, False }
    public enum AxisType { Primary, Secondary }
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum SeriesChartType { Point, Line }
    public enum MarkerStyle { None, Square, Circle }
    public enum ChartValueType { Auto, Double }
    public enum ScrollBarButtonStyles { None, SmallScroll, ResetZoom, All }

    public class NamedCollection<T> : Collection<T>
    {
        private readonly Func<T, string> name;
        private readonly Action changed;
        private readonly Action<T> inserted;
        internal NamedCollection(Func<T, string> name, Action changed, Action<T> inserted = null) { this.name = name; this.changed = changed; this.inserted = inserted; }
        public T this[string key] => this.First(x => name(x) == key);
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); inserted?.Invoke(item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
        protected override void ClearItems() { base.ClearItems(); changed(); }
    }

    public class Chart : Control, ISupportInitialize
    {
        public NamedCollection<ChartArea> ChartAreas { get; }
        public NamedCollection<Legend> Legends { get; }
        public NamedCollection<Series> Series { get; }
        public object DataSource { get; set; }

        public Chart()
        {
            ChartAreas = new NamedCollection<ChartArea>(a => a.Name, Invalidate, a => a.Owner = this);
            Legends = new NamedCollection<Legend>(l => l.Name, Invalidate);
            Series = new NamedCollection<Series>(s => s.Name, Invalidate);
            DoubleBuffered = true;
            BackColor = Color.White;
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Fills each series' points from the DataTable in DataSource, by its members.</summary>
        public void DataBind()
        {
            DataTable dt = DataSource as DataTable;
            // Only a DataTable source binds in this stub; for any other kind of source DataBind
            // does nothing. The real Chart also binds other enumerable sources.
            if (dt == null) return;
            foreach (Series s in Series)
            {
                // The whole YValueMembers string is looked up as one column name. The real Chart
                // accepts several comma-separated members.
                if (string.IsNullOrEmpty(s.YValueMembers) || !dt.Columns.Contains(s.YValueMembers)) continue;
                s.Points.Clear();
                for (int r = 0; r < dt.Rows.Count; r++)
                {
                    double x = r;
                    if (!string.IsNullOrEmpty(s.XValueMember) && dt.Columns.Contains(s.XValueMember))
                        x = Convert.ToDouble(dt.Rows[r][s.XValueMember]);
                    s.Points.AddXY(x, Convert.ToDouble(dt.Rows[r][s.YValueMembers]));
                }
            }
            Invalidate();
        }

        /// <summary>The plot rectangle inside the control, in pixels.</summary>
        internal Rectangle PlotArea => new Rectangle(40, 10, Math.Max(1, Width - 80), Math.Max(1, Height - 35));

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Only the first area is painted, with no legend, axis titles or dash styles. The real
            // Chart draws all areas, legends and titles.
            if (ChartAreas.Count == 0) return;
            ChartArea ca = ChartAreas[0];
            Rectangle pa = PlotArea;
            Graphics g = e.Graphics;
            g.DrawRectangle(Pens.Gray, pa);
            List<Series> shown = Series.Where(s => s.Points.Count > 0).ToList();
            ca.AxisX.Fit(shown.SelectMany(s => s.Points.Select(p => p.XValue)));
            ca.AxisY.Fit(shown.Where(s => s.YAxisType == AxisType.Primary).SelectMany(s => s.Points.Select(p => p.YValues[0])));
            ca.AxisY2.Fit(shown.Where(s => s.YAxisType == AxisType.Secondary).SelectMany(s => s.Points.Select(p => p.YValues[0])));
            // the control's own font: a FontFamily made at each paint is freed by the finalizer
            // beside the UI thread's drawing, which crashes Mono
            g.DrawString(ca.AxisX.ViewMin.ToString("G4"), Font, Brushes.Black, pa.Left, pa.Bottom + 2);
            g.DrawString(ca.AxisX.ViewMax.ToString("G4"), Font, Brushes.Black, pa.Right - 30, pa.Bottom + 2);
            g.DrawString(ca.AxisY.ViewMax.ToString("G4"), Font, Brushes.Black, 0, pa.Top);
            g.DrawString(ca.AxisY.ViewMin.ToString("G4"), Font, Brushes.Black, 0, pa.Bottom - 10);
            g.SetClip(pa);
            foreach (Series s in shown)
            {
                Axis ay = s.YAxisType == AxisType.Secondary ? ca.AxisY2 : ca.AxisY;
                PointF[] pts = s.Points.Select(p => new PointF(ca.AxisX.ToPixel(p.XValue, pa.Left, pa.Right), ay.ToPixel(p.YValues[0], pa.Bottom, pa.Top))).ToArray();
                // pen and brush freed here too, not by the finalizer
                using (Pen pen = new Pen(s.Color, Math.Max(1, s.BorderWidth)))
                using (SolidBrush dot = new SolidBrush(s.Color))
                {
                    if (s.ChartType == SeriesChartType.Line && pts.Length > 1) g.DrawLines(pen, pts);
                    if (s.ChartType == SeriesChartType.Point || s.MarkerStyle != MarkerStyle.None)
                        foreach (PointF p in pts) g.FillEllipse(dot, p.X - 2, p.Y - 2, 4, 4);
                }
            }
        }
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
        public Cursor CursorX { get; }
        public Cursor CursorY { get; }
        public ChartArea() { CursorX = new Cursor(AxisX, true); CursorY = new Cursor(AxisY, false); }
        public ChartArea(string name) : this() { Name = name; }
        internal Chart Owner { get => CursorX.Owner; set { CursorX.Owner = value; CursorY.Owner = value; } }
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public bool Enabled { get; set; } = true;
        public Legend() { }
        public Legend(string name) { Name = name; }
    }

    public class AxisScrollBar
    {
        public ScrollBarButtonStyles ButtonStyle { get; set; } = ScrollBarButtonStyles.All;
    }

    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        public string Title { get; set; } = "";
        public Color TitleForeColor { get; set; } = Color.Black;
        public AxisEnabled Enabled { get; set; } = AxisEnabled.Auto;
        public bool IsMarginVisible { get; set; } = true;
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();

        // the range drawn: the zoomed view, else Minimum/Maximum, NaN limits taken from the data
        private double dataMin = 0, dataMax = 1;
        internal void Fit(IEnumerable<double> values)
        {
            List<double> v = values.ToList();
            dataMin = v.Count > 0 ? v.Min() : 0;
            dataMax = v.Count > 0 ? v.Max() : 1;
        }
        internal double ViewMin => ScaleView.IsZoomed ? ScaleView.Position : !double.IsNaN(Minimum) ? Minimum : dataMin;
        internal double ViewMax
        {
            get
            {
                double max = ScaleView.IsZoomed ? ScaleView.Position + ScaleView.Size : !double.IsNaN(Maximum) ? Maximum : dataMax;
                return max > ViewMin ? max : ViewMin + 1;
            }
        }
        internal float ToPixel(double v, int p0, int p1)
        {
            return (float)(p0 + (v - ViewMin) / (ViewMax - ViewMin) * (p1 - p0));
        }
        internal double FromPixel(int px, int p0, int p1)
        {
            return ViewMin + (double)(px - p0) / (p1 - p0) * (ViewMax - ViewMin);
        }
    }

    public class AxisScaleView
    {
        private readonly Stack<(double pos, double size)> history = new Stack<(double pos, double size)>();
        public bool Zoomable { get; set; } = true;
        public double MinSize { get; set; } = double.NaN;
        public double SmallScrollSize { get; set; } = double.NaN;
        public double Position { get; set; } = double.NaN;
        public double Size { get; set; } = double.NaN;
        public bool IsZoomed => history.Count > 0;

        /// <summary>Shows viewStart..viewEnd; the view before it is kept for ZoomReset.</summary>
        public void Zoom(double viewStart, double viewEnd)
        {
            if (!Zoomable) return;
            history.Push((Position, Size));
            Position = Math.Min(viewStart, viewEnd);
            Size = Math.Abs(viewEnd - viewStart);
        }

        /// <summary>Goes back one zoom level.</summary>
        public void ZoomReset()
        {
            if (history.Count == 0) return;
            (Position, Size) = history.Pop();
        }
    }

    public class Cursor
    {
        private readonly Axis axis;
        private readonly bool horizontal;
        internal Chart Owner;
        internal Cursor(Axis axis, bool horizontal) { this.axis = axis; this.horizontal = horizontal; }
        public bool AutoScroll { get; set; } = true;
        public double Interval { get; set; } = 1;
        public Color LineColor { get; set; } = Color.Red;
        public double Position { get; set; } = double.NaN;

        /// <summary>Moves the cursor to the axis value under the pixel, rounded to Interval.</summary>
        public void SetCursorPixelPosition(Point point, bool roundToBoundary)
        {
            Rectangle pa = Owner != null ? Owner.PlotArea : new Rectangle(0, 0, 1, 1);
            if (!pa.Contains(point)) throw new InvalidOperationException("point outside the plot area");
            double v = horizontal ? axis.FromPixel(point.X, pa.Left, pa.Right) : axis.FromPixel(point.Y, pa.Bottom, pa.Top);
            if (roundToBoundary && Interval > 0) v = Math.Round(v / Interval) * Interval;
            Position = v;
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
        public int MarkerSize { get; set; } = 5;
        public DataPoint() { }
        public DataPoint(double x, double y) { XValue = x; YValues = new[] { y }; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }
    }

    public class Series
    {
        public string Name { get; set; } = "";
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public string ChartArea { get; set; } = "";
        /// <summary>
        /// The default here is Point; in the real library a new Series defaults to Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Point;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        /// <summary>
        /// The default here is fixed blue; in the real library it is Color.Empty, and the palette
        /// picks the colour.
        /// </summary>
        public Color Color { get; set; } = Color.Blue;
        public string Legend { get; set; } = "";
        public Color MarkerColor { get; set; }
        public MarkerStyle MarkerStyle { get; set; } = MarkerStyle.None;
        public int MarkerSize { get; set; } = 5;
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public string XValueMember { get; set; } = "";
        public string YValueMembers { get; set; } = "";
        public bool IsVisibleInLegend { get; set; } = true;
        public AxisType YAxisType { get; set; } = AxisType.Primary;
        public bool IsXValueIndexed { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
        public Series() { }
        public Series(string name) { Name = name; }
    }
}
