// Stand-in for the framework's chart control (System.Windows.Forms.DataVisualization), whose Mono
// copy cannot be created. It holds only the members the main window uses and, as a plain renderer,
// draws every series as a pie: one slice per point, sized by its Y value, and a legend of labels.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Pie
    }

    public enum ChartColorPalette
    {
        Light
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPoint
    {
        /// <summary>
        /// The x value is dropped here, so no point keeps one; the framework's DataPoint stores it
        /// as XValue.
        /// </summary>
        public DataPoint(double xValue, double yValue)
        {
            YValues = new double[] { yValue };
        }
        public double[] YValues { get; set; }
        public string AxisLabel { get; set; }
        /// <summary>
        /// Stored as text and never applied, unlike the framework, which acts on the properties it
        /// lists.
        /// </summary>
        public string CustomProperties { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        internal Chart chart;
        /// <summary>
        /// Takes one y value and returns nothing; the framework's AddXY takes any number and
        /// returns the new point's index.
        /// </summary>
        public void AddXY(object xValue, object yValue)
        {
            Add(new DataPoint(0, Convert.ToDouble(yValue)) { AxisLabel = Convert.ToString(xValue) });
        }
        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            chart?.Invalidate();
        }
        protected override void ClearItems()
        {
            base.ClearItems();
            chart?.Invalidate();
        }
    }

    public class Series
    {
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public string Legend { get; set; }
        public string Name { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly Chart chart;
        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }
        public Series this[string name]
        {
            get { return this.First(s => s.Name == name); }
        }
        protected override void InsertItem(int index, Series item)
        {
            item.Points.chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        static readonly Color[] lightColors = { Color.LightSkyBlue, Color.LightCoral, Color.Khaki, Color.LightGreen, Color.Plum, Color.PeachPuff };

        public Chart()
        {
            DoubleBuffered = true;
            BackColor = Color.White;
            Series = new SeriesCollection(this);
        }
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }
        /// <summary>
        /// Kept but never read: slices use the fixed light colours, while the framework colours
        /// series from the chosen palette.
        /// </summary>
        public ChartColorPalette Palette { get; set; }

        public void BeginInit()
        {
        }
        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int side = Math.Min(ClientSize.Width * 3 / 5, ClientSize.Height) - 10;
            if (side <= 0)
            {
                return;
            }
            Rectangle pie = new Rectangle(5, (ClientSize.Height - side) / 2, side, side);
            foreach (Series series in Series)
            {
                double total = series.Points.Sum(p => Math.Max(p.YValues[0], 0));
                float start = -90;
                for (int i = 0; i < series.Points.Count; i++)
                {
                    DataPoint point = series.Points[i];
                    using (Brush brush = new SolidBrush(lightColors[i % lightColors.Length]))
                    {
                        if (total > 0 && point.YValues[0] > 0)
                        {
                            float sweep = (float)(360 * point.YValues[0] / total);
                            g.FillPie(brush, pie, start, sweep);
                            g.DrawPie(Pens.Gray, pie, start, sweep);
                            start += sweep;
                        }
                        if (point.IsVisibleInLegend)
                        {
                            int y = pie.Top + i * (Font.Height + 4);
                            g.FillRectangle(brush, pie.Right + 10, y + 2, 10, 10);
                            g.DrawString(point.AxisLabel, Font, Brushes.Black, pie.Right + 24, y);
                        }
                    }
                }
            }
        }
    }
}
