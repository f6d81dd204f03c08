// Stand-in for the chart control of System.Windows.Forms.DataVisualization.Charting.
// Mono's own assembly throws NotImplementedException and no package registry serves the real
// control, so this small replacement holds only the types and members that SOLVIZA's
// FrmChartOfResults uses: it draws each series as a line over its chart area's axes, with the
// axis titles, the axis label format and a legend, on screen and into the image that SaveImage
// writes.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }

    public enum ChartValueType { Auto, Double, DateTime }

    public enum ChartImageFormat { Png }

    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] palette = { Color.RoyalBlue, Color.OrangeRed, Color.SeaGreen, Color.DarkViolet };

        public Chart()
        {
            ChartAreas = new NamedCollection<ChartArea>(area => area.Name);
            Legends = new NamedCollection<Legend>(legend => legend.Name);
            Series = new NamedCollection<Series>(series => series.Name);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public NamedCollection<ChartArea> ChartAreas { get; private set; }
        public NamedCollection<Legend> Legends { get; private set; }
        public NamedCollection<Series> Series { get; private set; }

        public void BeginInit() { }

        public void EndInit() { Invalidate(); }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    Render(graphics);
                }
                bitmap.Save(imageFileName, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Render(e.Graphics);
        }

        private void Render(Graphics g)
        {
            g.Clear(BackColor);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Only the first chart area is drawn, and every series goes into it whatever its
            // ChartArea names. The library's Chart draws each series in the area it names.
            ChartArea area = ChartAreas.Count > 0 ? ChartAreas[0] : new ChartArea();
            Rectangle plot = new Rectangle(80, 40, Math.Max(Width - 130, 10), Math.Max(Height - 100, 10));

            DataPoint[] points = Series.SelectMany(s => s.Points).ToArray();
            double xMin = points.Length > 0 ? points.Min(p => p.XValue) : 0, xMax = points.Length > 0 ? points.Max(p => p.XValue) : 1;
            double yMin = points.Length > 0 ? Math.Min(0, points.Min(p => p.YValue)) : 0, yMax = points.Length > 0 ? points.Max(p => p.YValue) : 1;
            if (xMax <= xMin) xMax = xMin + 1;
            if (yMax <= yMin) yMax = yMin + 1;
            Func<double, float> toX = x => plot.Left + (float)((x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> toY = y => plot.Bottom - (float)((y - yMin) / (yMax - yMin) * plot.Height);
            bool isDate = Series.Any(s => s.XValueType == ChartValueType.DateTime);

            using (Pen gridPen = new Pen(Color.Gainsboro))
            using (StringFormat centered = new StringFormat { Alignment = StringAlignment.Center })
            using (StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center })
            {
                const int ticks = 5;
                for (int i = 0; i <= ticks; i++)
                {
                    double y = yMin + (yMax - yMin) * i / ticks;
                    g.DrawLine(gridPen, plot.Left, toY(y), plot.Right, toY(y));
                    g.DrawString(y.ToString("0.##"), Font, Brushes.Black, plot.Left - 4, toY(y), right);

                    double x = xMin + (xMax - xMin) * i / ticks;
                    string label = isDate ? DateTime.FromOADate(x).ToString(string.IsNullOrEmpty(area.AxisX.LabelStyle.Format) ? "d" : area.AxisX.LabelStyle.Format) : x.ToString("0.##");
                    g.DrawLine(gridPen, toX(x), plot.Top, toX(x), plot.Bottom);
                    g.DrawString(label, Font, Brushes.Black, toX(x), plot.Bottom + 4, centered);
                }
                g.DrawRectangle(Pens.Black, plot);
                g.DrawString(area.AxisX.Title, Font, Brushes.Black, plot.Left + plot.Width / 2f, plot.Bottom + 24, centered);

                GraphicsState state = g.Save();
                g.TranslateTransform(12, plot.Top + plot.Height / 2f);
                g.RotateTransform(-90);
                g.DrawString(area.AxisY.Title, Font, Brushes.Black, 0, 0, centered);
                g.Restore(state);
            }

            float legendX = plot.Left;
            for (int i = 0; i < Series.Count; i++)
            {
                Series series = Series[i];
                using (Pen pen = new Pen(palette[i % palette.Length], 2))
                {
                    if (series.Points.Count > 1)
                    {
                        g.DrawLines(pen, series.Points.Select(p => new PointF(toX(p.XValue), toY(p.YValue))).ToArray());
                    }
                    string text = string.IsNullOrEmpty(series.LegendText) ? series.Name : series.LegendText;
                    g.DrawLine(pen, legendX, 20, legendX + 20, 20);
                    g.DrawString(text, Font, Brushes.Black, legendX + 24, 13);
                    legendX += 24 + g.MeasureString(text, Font).Width + 20;
                }
            }
        }
    }

    public class NamedCollection<T> : Collection<T>
    {
        private readonly Func<T, string> nameOf;

        public NamedCollection(Func<T, string> nameOf) { this.nameOf = nameOf; }

        public T this[string name]
        {
            get { return this.First(item => nameOf(item) == name); }
        }
    }

    public class ChartArea
    {
        public ChartArea()
        {
            AxisX = new Axis();
            AxisY = new Axis();
            CursorX = new Cursor();
            CursorY = new Cursor();
        }

        public string Name { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
        public Cursor CursorX { get; private set; }
        public Cursor CursorY { get; private set; }
    }

    public class Axis
    {
        public Axis() { LabelStyle = new LabelStyle(); }

        public string Title { get; set; }
        public LabelStyle LabelStyle { get; private set; }
    }

    public class LabelStyle
    {
        public string Format { get; set; }
    }

    public class Cursor
    {
        /// <summary>
        /// These flags are only stored here: setting them gives no mouse cursor or range selection,
        /// unlike the library, where they turn on the cursor and selection by dragging.
        /// </summary>
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection();
            EmptyPointStyle = new DataPointCustomProperties();
        }

        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public string LegendToolTip { get; set; }
        public SeriesChartType ChartType { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public DataPointCustomProperties EmptyPointStyle { get; private set; }
        public DataPointCollection Points { get; private set; }
    }

    public class DataPointCustomProperties
    {
        public string AxisLabel { get; set; }
        public string LegendText { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double YValue { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValue = yValue });
        }
    }
}
