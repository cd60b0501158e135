// Stand-in for the .NET Framework's charting assembly (System.Windows.Forms.DataVisualization), which
// Mono does not implement: only the types and members that AllPages uses, drawn with ZedGraph.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using ZedGraph;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartColorPalette { SeaGreen }

    public enum SeriesChartType { Line }

    public enum MarkerStyle { Triangle }

    public class Grid
    {
        public Color LineColor { get; set; }
    }

    public class Axis
    {
        public Grid MajorGrid { get; } = new Grid();
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisX2 { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        public Axis AxisY2 { get; } = new Axis();
    }

    public class DataPointCollection : PointPairList
    {
        internal Control Owner;

        public new void Clear()
        {
            base.Clear();
            Owner?.Invalidate();
        }

        public void AddXY(double x, double y)
        {
            Add(x, y);
            Owner?.Invalidate();
        }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public bool IsVisibleInLegend { get; set; }
        public Color MarkerColor { get; set; }
        public int MarkerSize { get; set; }
        public MarkerStyle MarkerStyle { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class Chart : Control, ISupportInitialize
    {
        /// <summary>ZedGraph's control, which hands the series over just before each paint.</summary>
        sealed class Graph : ZedGraphControl
        {
            internal Chart Chart;

            protected override void OnPaint(PaintEventArgs e)
            {
                Chart.Draw();
                base.OnPaint(e);
            }
        }

        readonly Graph graph = new Graph { Dock = DockStyle.Fill };

        public List<ChartArea> ChartAreas { get; } = new List<ChartArea>();
        public List<Series> Series { get; } = new List<Series>();
        public ChartColorPalette Palette { get; set; }

        public Chart()
        {
            GraphPane pane = graph.GraphPane;
            pane.IsFontsScaled = false;
            pane.Title.IsVisible = false;
            pane.XAxis.Title.IsVisible = false;
            pane.YAxis.Title.IsVisible = false;
            pane.XAxis.MajorGrid.IsVisible = true;
            pane.YAxis.MajorGrid.IsVisible = true;
            graph.Chart = this;
            Controls.Add(graph);
        }

        public void BeginInit()
        {
        }

        /// <summary>
        /// Only series already in Series at this point get the graph as owner. In this stub, AddXY
        /// or Clear on a series added later repaints nothing, while the library's Chart redraws
        /// when its points change.
        /// </summary>
        public void EndInit()
        {
            foreach (Series series in Series)
                series.Points.Owner = graph;
        }

        /// <summary>Hands the series over to ZedGraph, as a line with its markers each.</summary>
        void Draw()
        {
            GraphPane pane = graph.GraphPane;
            pane.CurveList.Clear();
            pane.GraphObjList.Clear();
            if (ChartAreas.Count > 0)
            {
                pane.XAxis.MajorGrid.Color = ChartAreas[0].AxisX.MajorGrid.LineColor;
                pane.YAxis.MajorGrid.Color = ChartAreas[0].AxisY.MajorGrid.LineColor;
            }

            foreach (Series series in Series)
            {
                SymbolType symbol = (SymbolType)Enum.Parse(typeof(SymbolType), series.MarkerStyle.ToString());
                // In this stub every series gets the one named color SeaGreen, while the library's
                // SeaGreen palette gives successive series different shades.
                LineItem line = pane.AddCurve(series.Name, series.Points, Color.FromName(Palette.ToString()), symbol);
                line.Line.Width = series.BorderWidth;
                line.Symbol.Size = series.MarkerSize;
                line.Symbol.Fill = new Fill(series.MarkerColor);
                line.Label.IsVisible = series.IsVisibleInLegend;
                if (!series.IsValueShownAsLabel)
                    continue;
                foreach (PointPair point in series.Points)
                {
                    TextObj label = new TextObj(point.Y.ToString(), point.X, point.Y, CoordType.AxisXYScale, AlignH.Center, AlignV.Bottom);
                    label.FontSpec.Border.IsVisible = false;
                    label.FontSpec.Fill.IsVisible = false;
                    pane.GraphObjList.Add(label);
                }
            }
            graph.AxisChange();
        }
    }
}
