// Stand-in for System.Windows.Forms.DataVisualization, which Mono leaves unimplemented
// (ChartAreas.Add throws, ChartArea.Area3DStyle is null). Unsigned, so Mono loads it from beside
// the exe. Only what ClassMakeGraph.ChartMake and FormMain use: it holds the chart's areas, series
// and points, and draws nothing.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control
    {
        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public SeriesCollection Series { get; } = new SeriesCollection();
    }

    public class ChartArea
    {
        public ChartArea(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
        public Color BackColor { get; set; }
    }

    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        public Series Add(string name)
        {
            Series series = new Series { Name = name };
            Add(series);
            return series;
        }

        public Series this[string name] => this.First(s => s.Name == name);
    }

    public class Series
    {
        public string Name { get; set; }
        public bool IsVisibleInLegend { get; set; } = true;
        public string LegendText { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        /// <summary>
        /// ChartType defaults to Point in this stub; the library's Series defaults to Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color Color { get; set; }
        public AxisType YAxisType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        /// <summary>
        /// AddXY returns nothing here, where the library's returns the index of the new point.
        /// </summary>
        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new double[] { yValue } });
        }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public enum SeriesChartType
    {
        Point,
        Line,
        Column
    }

    public enum AxisType
    {
        Primary,
        Secondary
    }
}
