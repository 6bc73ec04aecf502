// Stand-in for the outside control C1.Win.C1Chart.C1Chart (ComponentOne chart), as a pie chart:
// it keeps the header, footer, legend, 3-D view, pie settings, series and labels the code gives it,
// draws the shown series as the slices of one pie (each series' first point is its slice), with
// their labels and the legend, and answers ChartRegionFromCoord, Legend.SeriesFromCoord and
// ChartGroup.CoordToDataIndex from the layout it draws.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace C1.Win.C1Chart
{
    public enum BorderStyleEnum { None, Empty, Solid, Dashed, Dotted, DashDot, DashDotDot, Double, Groove, Ridge, Inset, Outset, Opaque, Thin }
    public enum CompassEnum { North, South, East, West }
    public enum AlignHorzEnum { General, Near, Center, Far }
    public enum Chart2DTypeEnum { XYPlot, Pie, Bar, Area, Polar, Radar, Bubble, HiLo, HiLoOpenClose, Candle, Gantt, Step }
    public enum HighlightActivationEnum { None, MouseMove, SingleClick, DoubleClick }
    public enum AttachMethodEnum { Coordinate, DataCoordinate, DataIndex, DataIndexY }
    public enum LabelCompassEnum { Auto, North, South, East, West, NorthEast, NorthWest, SouthEast, SouthWest, Radial, RadialText, Orthogonal }
    public enum SeriesDisplayEnum { Show, Hide, Exclude, ExcludeHoles }
    public enum ChartRegionEnum { Nowhere, Header, Footer, Legend, ChartArea, PlotArea }
    public enum CoordinateFocusEnum { XandYCoord, XCoord, YCoord, PieTips }

    /// <summary>A part of the chart: a change to it redraws the chart.</summary>
    public class ChartPart
    {
        internal C1Chart Chart;
        internal ChartPart(C1Chart chart) { Chart = chart; }
        protected void Changed() { if (Chart != null) Chart.Invalidate(); }
    }

    public class Border
    {
        public BorderStyleEnum BorderStyle = BorderStyleEnum.None;
        public int Thickness = 1;
        public Color Color = Color.Black;
    }

    public class Style
    {
        public Font Font;
        public Color BackColor = Color.Empty;
        public Border Border = new Border();
        public AlignHorzEnum HorizontalAlignment = AlignHorzEnum.General;
    }

    public class Title : ChartPart
    {
        internal Title(C1Chart chart) : base(chart) { }
        string text = "";
        public string Text { get { return text; } set { text = value ?? ""; Changed(); } }
        public Style Style = new Style();
        public Point LocationDefault = new Point(-1, -1);
    }

    public class Legend : Title
    {
        internal Legend(C1Chart chart) : base(chart) { }
        public CompassEnum Compass = CompassEnum.East;
        bool visible;
        public bool Visible { get { return visible; } set { visible = value; Changed(); } }

        /// <summary>The series (and its group) whose legend entry holds the point.</summary>
        public bool SeriesFromCoord(int x, int y, ref int series, ref int group)
        {
            // group is always 0 here, because only Group0's series get legend entries, and there
            // are no entries at all while the legend is hidden, so the call then gives false.
            // C1Chart also lists the second group's series.
            C1Chart.ChartLayout l = Chart.Measure();
            for (int i = 0; i < l.Entries.Count; i++)
            {
                if (l.Entries[i].Contains(x, y))
                {
                    series = i;
                    group = 0;
                    return true;
                }
            }
            return false;
        }
    }

    public class View3D : ChartPart
    {
        internal View3D(C1Chart chart) : base(chart) { }
        int depth, elevation = 45;
        public int Depth { get { return depth; } set { depth = value; Changed(); } }
        public int Elevation { get { return elevation; } set { elevation = value; Changed(); } }
    }

    public class PlotArea
    {
        public View3D View3D;
    }

    public class Area
    {
        public Style Style = new Style();
        public PlotArea PlotArea = new PlotArea();
    }

    public class AttachMethodData
    {
        public int GroupIndex, PointIndex, SeriesIndex;
    }

    public class Label
    {
        /// <summary>
        /// AttachMethod, Compass, GroupIndex and PointIndex are never read in this stub. OnPaint
        /// puts each visible label at its series' slice, Offset pixels out along the slice's middle
        /// angle, unlike C1Chart, which places labels by these settings.
        /// </summary>
        public AttachMethodEnum AttachMethod;
        public AttachMethodData AttachMethodData = new AttachMethodData();
        public string Text = "";
        public LabelCompassEnum Compass;
        public bool Connected;
        public int Offset;
        public bool Visible;
    }

    public class LabelsCollection : List<Label>
    {
        public Label AddNewLabel()
        {
            Label l = new Label();
            Add(l);
            return l;
        }
    }

    public class ChartLabels
    {
        public Style DefaultLabelStyle = new Style();
        public LabelsCollection LabelsCollection = new LabelsCollection();
    }

    public class Pie : ChartPart
    {
        internal Pie(C1Chart chart) : base(chart) { }
        int start, innerRadius;
        public int OtherOffset;
        /// <summary>The angle (degrees, clockwise from 3 o'clock) where the first slice starts.</summary>
        public int Start { get { return start; } set { start = value; Changed(); } }
        /// <summary>The hole in the middle, in percent of the radius.</summary>
        public int InnerRadius { get { return innerRadius; } set { innerRadius = value; Changed(); } }
    }

    public class ChartDataArray
    {
        object[] values = new object[0];
        public int Length { get { return values.Length; } set { Array.Resize(ref values, value); } }
        public object this[int i] { get { return values[i]; } set { values[i] = value; } }
    }

    public class FillStyle
    {
        public int Alpha = 255;
    }

    public class ChartDataSeries : ChartPart
    {
        internal ChartDataSeries(C1Chart chart) : base(chart) { }
        public FillStyle FillStyle = new FillStyle();
        public ChartDataArray PointData = new ChartDataArray();
        public object Tag;
        public string Label = "";
        SeriesDisplayEnum display = SeriesDisplayEnum.Show;
        public SeriesDisplayEnum Display { get { return display; } set { display = value; Changed(); } }

        /// <summary>The slice's size: the Y of the first point (none, or an empty point, is 0).</summary>
        internal float Value
        {
            get { return PointData.Length > 0 && PointData[0] is PointF ? Math.Max(0, ((PointF)PointData[0]).Y) : 0; }
        }
    }

    public class ChartDataSeriesCollection : ChartPart
    {
        internal ChartDataSeriesCollection(C1Chart chart) : base(chart) { }
        readonly List<ChartDataSeries> list = new List<ChartDataSeries>();
        public int Count { get { return list.Count; } }
        public ChartDataSeries this[int i] { get { return list[i]; } }
        public void Clear() { list.Clear(); Changed(); }
        public ChartDataSeries AddNewSeries()
        {
            ChartDataSeries s = new ChartDataSeries(Chart);
            list.Add(s);
            Changed();
            return s;
        }
    }

    public class HighLight
    {
        /// <summary>
        /// Activation is kept but never read, so no slice highlights under the mouse or on a click,
        /// unlike C1Chart, which highlights by this setting.
        /// </summary>
        public HighlightActivationEnum Activation;
    }

    public class ChartData
    {
        public HighLight HighLight = new HighLight();
        public ChartDataSeriesCollection SeriesList;
    }

    public class ChartGroup : ChartPart
    {
        internal ChartGroup(C1Chart chart) : base(chart)
        {
            Pie = new Pie(chart);
            ChartData = new ChartData { SeriesList = new ChartDataSeriesCollection(chart) };
        }
        /// <summary>
        /// ChartType is kept but never read: Measure and OnPaint always draw Group0's series as one
        /// pie, unlike C1Chart, which draws each group in the type it names.
        /// </summary>
        public Chart2DTypeEnum ChartType;
        public Pie Pie;
        public ChartData ChartData;

        /// <summary>
        /// The slice at the point: its series, point 0 and distance 0 when the point is on it; else
        /// the slice nearest by angle and the distance in pixels to the pie.
        /// </summary>
        public bool CoordToDataIndex(int x, int y, CoordinateFocusEnum focus, ref int series, ref int point, ref int distance)
        {
            // The focus argument is ignored and point is always 0 here, since each series is one
            // slice. C1Chart measures by the coordinate that focus names and gives the point's own
            // index.
            C1Chart.ChartLayout l = Chart.Measure();
            if (l.Slices.Count == 0) return false;
            double dx = x - l.Center.X, dy = (y - l.Center.Y) / l.Squash;
            double r = Math.Sqrt(dx * dx + dy * dy);
            double angle = (Math.Atan2(dy, dx) * 180 / Math.PI + 720) % 360;
            C1Chart.Slice best = l.Slices[0];
            double bestGap = double.MaxValue;
            foreach (C1Chart.Slice s in l.Slices)
            {
                double from = ((angle - s.Start) % 360 + 360) % 360;
                double gap = from <= s.Sweep ? 0 : Math.Min(from - s.Sweep, 360 - from);
                if (gap < bestGap) { bestGap = gap; best = s; }
            }
            series = best.Series;
            point = 0;
            double hole = l.Radius * Pie.InnerRadius / 100.0;
            distance = (int)Math.Ceiling(r > l.Radius ? r - l.Radius : r < hole ? hole - r : 0);
            if (bestGap > 0 && distance == 0) distance = 1;
            return true;
        }
    }

    public class ChartGroupsCollection
    {
        internal ChartGroupsCollection(C1Chart chart) { Group0 = new ChartGroup(chart); Group1 = new ChartGroup(chart); }
        public ChartGroup Group0, Group1;
        public ChartGroup this[int i] { get { return i == 0 ? Group0 : Group1; } }
    }

    public class C1Chart : Control, ISupportInitialize
    {
        public C1Chart()
        {
            Header = new Title(this);
            Footer = new Title(this);
            Legend = new Legend(this);
            ChartArea = new Area();
            ChartArea.PlotArea.View3D = new View3D(this);
            ChartGroups = new ChartGroupsCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public Title Header, Footer;
        public Legend Legend;
        public Area ChartArea;
        public ChartLabels ChartLabels = new ChartLabels();
        public ChartGroupsCollection ChartGroups;
        public string PropBag;

        public void BeginInit() { }
        public void EndInit() { }

        static readonly Color[] Palette = { Color.SteelBlue, Color.Orange, Color.ForestGreen, Color.Firebrick, Color.MediumPurple, Color.Sienna, Color.HotPink, Color.Gray, Color.Olive, Color.DarkCyan };

        internal class Slice
        {
            public int Series;
            public float Start, Sweep;
        }

        /// <summary>Where each part is drawn at the chart's size and settings.</summary>
        internal class ChartLayout
        {
            public Rectangle HeaderBox, FooterBox, LegendBox;
            public List<Rectangle> Entries = new List<Rectangle>();
            public PointF Center;
            public float Radius, Squash, Depth;
            public List<Slice> Slices = new List<Slice>();
        }

        Font FontOf(Style s) { return s.Font ?? Font; }

        internal ChartLayout Measure()
        {
            ChartLayout l = new ChartLayout();
            Rectangle rest = ClientRectangle;
            if (Header.Text.Length > 0)
            {
                int h = FontOf(Header.Style).Height + 8 + 2 * Header.Style.Border.Thickness;
                l.HeaderBox = new Rectangle(rest.Left, rest.Top, rest.Width, h);
                rest = Rectangle.FromLTRB(rest.Left, rest.Top + h, rest.Right, rest.Bottom);
            }
            if (Footer.Text.Length > 0)
            {
                int h = FontOf(Footer.Style).Height + 4;
                l.FooterBox = new Rectangle(rest.Left, rest.Bottom - h, rest.Width, h);
                rest = Rectangle.FromLTRB(rest.Left, rest.Top, rest.Right, rest.Bottom - h);
            }
            ChartDataSeriesCollection list = ChartGroups[0].ChartData.SeriesList;
            if (Legend.Visible)
            {
                Font f = FontOf(Legend.Style);
                int line = f.Height + 4;
                int w = TextRenderer.MeasureText(Legend.Text, f).Width;
                for (int i = 0; i < list.Count; i++) w = Math.Max(w, TextRenderer.MeasureText(list[i].Label, f).Width + line + 4);
                w += 12;
                int h = line * (list.Count + 1) + 8;
                l.LegendBox = new Rectangle(rest.Right - w - 4, rest.Top + Math.Max(0, (rest.Height - h) / 2), w, h);
                for (int i = 0; i < list.Count; i++)
                {
                    l.Entries.Add(new Rectangle(l.LegendBox.Left + 4, l.LegendBox.Top + 4 + line * (i + 1), w - 8, line));
                }
                rest = Rectangle.FromLTRB(rest.Left, rest.Top, l.LegendBox.Left - 4, rest.Bottom);
            }
            View3D v = ChartArea.PlotArea.View3D;
            l.Squash = (float)Math.Max(0.1, Math.Sin(Math.Max(5, v.Elevation) * Math.PI / 180) * 1.2);
            l.Squash = Math.Min(1, l.Squash);
            l.Depth = v.Depth;
            float margin = FontOf(ChartLabels.DefaultLabelStyle).Height + 12;
            l.Radius = Math.Max(10, Math.Min(rest.Width / 2f - margin * 2, (rest.Height - l.Depth) / 2f / l.Squash - margin));
            l.Center = new PointF(rest.Left + rest.Width / 2f, rest.Top + (rest.Height - l.Depth) / 2f);
            float total = 0;
            for (int i = 0; i < list.Count; i++) if (list[i].Display == SeriesDisplayEnum.Show) total += list[i].Value;
            float at = ChartGroups[0].Pie.Start;
            for (int i = 0; i < list.Count && total > 0; i++)
            {
                if (list[i].Display != SeriesDisplayEnum.Show || list[i].Value <= 0) continue;
                float sweep = 360f * list[i].Value / total;
                l.Slices.Add(new Slice { Series = i, Start = ((at % 360) + 360) % 360, Sweep = sweep });
                at += sweep;
            }
            return l;
        }

        /// <summary>The part of the chart at the point.</summary>
        public ChartRegionEnum ChartRegionFromCoord(int x, int y)
        {
            ChartLayout l = Measure();
            if (!ClientRectangle.Contains(x, y)) return ChartRegionEnum.Nowhere;
            if (l.HeaderBox.Contains(x, y)) return ChartRegionEnum.Header;
            if (l.FooterBox.Contains(x, y)) return ChartRegionEnum.Footer;
            if (l.LegendBox.Contains(x, y)) return ChartRegionEnum.Legend;
            double dx = x - l.Center.X, dy = (y - l.Center.Y) / l.Squash;
            return Math.Sqrt(dx * dx + dy * dy) <= l.Radius ? ChartRegionEnum.PlotArea : ChartRegionEnum.ChartArea;
        }

        static void DrawBorder(Graphics g, Rectangle r, Border b)
        {
            // Every style but None is drawn here as one solid line, with Inset in dim gray.
            // C1Chart draws dashed, dotted, double and raised or sunken borders by their style.
            if (b.BorderStyle == BorderStyleEnum.None || r.Width <= 0) return;
            using (Pen p = new Pen(b.BorderStyle == BorderStyleEnum.Inset ? Color.DimGray : b.Color, Math.Max(1, b.Thickness)))
            {
                p.Alignment = PenAlignment.Inset;
                g.DrawRectangle(p, r);
            }
        }

        void DrawTitle(Graphics g, Title t, Rectangle r, StringAlignment align)
        {
            if (r.Width <= 0) return;
            if (!t.Style.BackColor.IsEmpty) using (Brush b = new SolidBrush(t.Style.BackColor)) g.FillRectangle(b, r);
            DrawBorder(g, r, t.Style.Border);
            using (StringFormat sf = new StringFormat { Alignment = align, LineAlignment = StringAlignment.Center })
            {
                Rectangle text = align == StringAlignment.Near ? Rectangle.FromLTRB(r.Left + Math.Max(0, t.LocationDefault.X), r.Top, r.Right, r.Bottom) : r;
                g.DrawString(t.Text, FontOf(t.Style), Brushes.Black, text, sf);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            ChartLayout l = Measure();
            DrawBorder(g, ClientRectangle, ChartArea.Style.Border);
            DrawTitle(g, Header, l.HeaderBox, StringAlignment.Center);
            DrawTitle(g, Footer, l.FooterBox, StringAlignment.Near);
            ChartDataSeriesCollection list = ChartGroups[0].ChartData.SeriesList;
            RectangleF top = new RectangleF(l.Center.X - l.Radius, l.Center.Y - l.Radius * l.Squash, 2 * l.Radius, 2 * l.Radius * l.Squash);
            for (int d = (int)l.Depth; d > 0; d--)
            {
                foreach (Slice s in l.Slices)
                {
                    Color c = Palette[s.Series % Palette.Length];
                    using (Brush b = new SolidBrush(Color.FromArgb(list[s.Series].FillStyle.Alpha, ControlPaint.Dark(c))))
                        g.FillPie(b, top.X, top.Y + d, top.Width, top.Height, s.Start, s.Sweep);
                }
            }
            foreach (Slice s in l.Slices)
            {
                using (Brush b = new SolidBrush(Color.FromArgb(list[s.Series].FillStyle.Alpha, Palette[s.Series % Palette.Length])))
                    g.FillPie(b, top.X, top.Y, top.Width, top.Height, s.Start, s.Sweep);
                g.DrawPie(Pens.White, top.X, top.Y, top.Width, top.Height, s.Start, s.Sweep);
            }
            float hole = ChartGroups[0].Pie.InnerRadius / 100f;
            if (hole > 0 && l.Slices.Count > 0)
            {
                using (Brush b = new SolidBrush(BackColor))
                    g.FillEllipse(b, l.Center.X - l.Radius * hole, l.Center.Y - l.Radius * hole * l.Squash, 2 * l.Radius * hole, 2 * l.Radius * hole * l.Squash);
            }
            Style ls = ChartLabels.DefaultLabelStyle;
            foreach (Label label in ChartLabels.LabelsCollection)
            {
                Slice s = l.Slices.Find(x => x.Series == label.AttachMethodData.SeriesIndex);
                if (!label.Visible || s == null) continue;
                double a = (s.Start + s.Sweep / 2) * Math.PI / 180;
                PointF edge = new PointF(l.Center.X + (float)Math.Cos(a) * l.Radius, l.Center.Y + (float)Math.Sin(a) * l.Radius * l.Squash);
                PointF at = new PointF(l.Center.X + (float)Math.Cos(a) * (l.Radius + label.Offset), l.Center.Y + (float)Math.Sin(a) * (l.Radius + label.Offset) * l.Squash);
                if (label.Connected) g.DrawLine(Pens.Black, edge, at);
                SizeF size = g.MeasureString(label.Text, FontOf(ls));
                float left = Math.Cos(a) < 0 ? at.X - size.Width : at.X;
                RectangleF box = new RectangleF(Math.Max(0, Math.Min(left, Width - size.Width - 1)), at.Y - size.Height / 2, size.Width, size.Height);
                if (!ls.BackColor.IsEmpty) using (Brush b = new SolidBrush(ls.BackColor)) g.FillRectangle(b, box);
                // The label border here is always a thin black line, whatever the Border's style,
                // color or thickness, unlike C1Chart, which draws it as the style sets.
                if (ls.Border.BorderStyle != BorderStyleEnum.None) g.DrawRectangle(Pens.Black, box.X, box.Y, box.Width, box.Height);
                g.DrawString(label.Text, FontOf(ls), Brushes.Black, box.Location);
            }
            if (Legend.Visible)
            {
                DrawBorder(g, l.LegendBox, Legend.Style.Border);
                Font f = FontOf(Legend.Style);
                g.DrawString(Legend.Text, f, Brushes.Black, l.LegendBox.Left + 4, l.LegendBox.Top + 4);
                for (int i = 0; i < l.Entries.Count; i++)
                {
                    Rectangle r = l.Entries[i];
                    bool shown = list[i].Display == SeriesDisplayEnum.Show;
                    using (Brush b = new SolidBrush(shown ? Palette[i % Palette.Length] : Color.LightGray))
                        g.FillRectangle(b, r.Left, r.Top + 2, r.Height - 4, r.Height - 4);
                    g.DrawString(list[i].Label, f, shown ? Brushes.Black : Brushes.Gray, r.Left + r.Height, r.Top + 2);
                }
            }
        }
    }
}
