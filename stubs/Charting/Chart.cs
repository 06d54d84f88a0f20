// Stand-in for System.Windows.Forms.DataVisualization.Charting on Linux, where Mono's assembly is a
// stub (adding chart areas, series or points throws, and a Chart paints only its background). It
// holds the members that AutoBERT and BertPrintForm use and draws each enabled series as a line
// over X and Y ranges taken from the points (Y logarithmic when the chart area's axis asks for it),
// again whenever points are added to a series or cleared.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line }
    public enum Docking { Top, Right, Bottom, Left }

    [Flags]
    public enum LabelAutoFitStyles
    {
        None = 0, IncreaseFont = 1, DecreaseFont = 2, StaggeredLabels = 4, LabelsAngleStep30 = 8,
        LabelsAngleStep45 = 16, LabelsAngleStep90 = 32, WordWrap = 64
    }

    public class LabelStyle
    {
        public Font Font { get; set; }
        public string Format { get; set; } = "";
        public double Interval { get; set; }
    }

    public class Axis
    {
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public LabelStyle LabelStyle { get; } = new LabelStyle();
        public bool IsLabelAutoFit { get; set; } = true;
        public bool IsLogarithmic { get; set; }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Color BackColor { get; set; } = Color.White;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend
    {
        public string Name { get; set; }
        public StringAlignment Alignment { get; set; }
        public string DockedToChartArea { get; set; }
        public Docking Docking { get; set; }
    }

    public class Title
    {
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
        public bool IsEmpty { get; set; }

        public DataPoint()
        {
            YValues = new double[1];
        }

        public DataPoint(double xValue, double yValue)
        {
            XValue = xValue;
            YValues = new[] { yValue };
        }

        /// <summary>Y values as text, separated by commas ("0.0229,0").</summary>
        public DataPoint(double xValue, string yValues)
        {
            XValue = xValue;
            YValues = yValues.Split(',').Select(y => double.Parse(y, CultureInfo.InvariantCulture)).ToArray();
        }
    }

    /// <summary>The points of a series; an added point or a clear repaints the chart the series is in.</summary>
    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart Chart;

        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            Chart?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Chart?.Invalidate();
        }
    }

    /// <summary>A chart's series: each added one's points repaint the chart.</summary>
    public class SeriesCollection : Collection<Series>
    {
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Points.Chart = chart;
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; } = Color.Blue;
        public string Legend { get; set; }
        public string LegendText { get; set; }
        public int YValuesPerPoint { get; set; } = 1;
        public bool Enabled { get; set; } = true;
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }
        public Collection<Title> Titles { get; } = new Collection<Title>();

        public Chart()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            DoubleBuffered = true;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics, ClientRectangle);
        }

        /// <summary>Draws titles, legend, axes and the enabled series into the rectangle.</summary>
        private void Draw(Graphics g, Rectangle r)
        {
            ChartArea area = ChartAreas.FirstOrDefault() ?? new ChartArea();
            bool log = area.AxisY.IsLogarithmic;
            int top = r.Top + 4;
            foreach (Title title in Titles)
            {
                g.DrawString(title.Text, Font, Brushes.Black, r.Left + (r.Width - g.MeasureString(title.Text, Font).Width) / 2, top);
                top += Font.Height + 2;
            }
            int x0 = r.Left + 4;
            foreach (Series s in Series.Where(s => s.Enabled))
            {
                using (Pen pen = new Pen(s.Color, 2))
                    g.DrawLine(pen, x0, top + Font.Height / 2, x0 + 20, top + Font.Height / 2);
                g.DrawString(s.LegendText ?? s.Name, Font, Brushes.Black, x0 + 24, top);
                x0 += 40 + (int)g.MeasureString(s.LegendText ?? s.Name, Font).Width;
            }
            top += Font.Height + 4;
            Rectangle plot = Rectangle.FromLTRB(r.Left + 60, top, r.Right - 10, r.Bottom - 24);
            if (plot.Width < 10 || plot.Height < 10)
                return;
            using (Brush back = new SolidBrush(area.BackColor))
                g.FillRectangle(back, plot);
            g.DrawRectangle(Pens.Black, plot);

            List<DataPoint> all = Series.Where(s => s.Enabled).SelectMany(s => s.Points).Where(p => !p.IsEmpty && (!log || p.YValues[0] > 0)).ToList();
            if (all.Count == 0)
                return;
            double xMin = all.Min(p => p.XValue), xMax = all.Max(p => p.XValue);
            Func<double, double> fy = y => log ? Math.Log10(y) : y;
            double yMin = all.Min(p => fy(p.YValues[0])), yMax = all.Max(p => fy(p.YValues[0]));
            if (log)
            {
                yMin = Math.Floor(yMin);
                yMax = Math.Ceiling(yMax);
            }
            if (xMax == xMin) { xMin -= 1; xMax += 1; }
            if (yMax == yMin) { yMin -= 1; yMax += 1; }
            Func<double, float> px = x => (float)(plot.Left + (x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> py = y => (float)(plot.Bottom - (fy(y) - yMin) / (yMax - yMin) * plot.Height);
            string format = string.IsNullOrEmpty(area.AxisY.LabelStyle.Format) ? "G3" : area.AxisY.LabelStyle.Format;
            foreach (double y in new[] { yMin, yMax })
                g.DrawString((log ? Math.Pow(10, y) : y).ToString(format), Font, Brushes.Black, r.Left + 2, py(log ? Math.Pow(10, y) : y) - Font.Height / 2);
            foreach (double x in new[] { xMin, xMax })
                g.DrawString(x.ToString("G4"), Font, Brushes.Black, px(x) - 10, plot.Bottom + 4);

            foreach (Series s in Series.Where(s => s.Enabled))
            {
                using (Pen pen = new Pen(s.Color, 2))
                {
                    PointF? last = null;
                    foreach (DataPoint p in s.Points)
                    {
                        if (p.IsEmpty || (log && p.YValues[0] <= 0))
                        {
                            last = null;
                            continue;
                        }
                        PointF here = new PointF(px(p.XValue), py(p.YValues[0]));
                        if (last != null)
                            g.DrawLine(pen, last.Value, here);
                        last = here;
                    }
                }
            }
        }
    }
}
