// Stand-in for the DynamicDataDisplay charting library (a renderer): the plotter keeps its children
// and line graphs but draws nothing.
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://research.microsoft.com/DynamicDataDisplay/1.0", "Microsoft.Research.DynamicDataDisplay")]

namespace Microsoft.Research.DynamicDataDisplay
{
    public class PlotterChildrenCollection : Collection<object>
    {
        /// <summary>
        /// Removes the children of the given type only.
        /// </summary>
        public void RemoveAll(Type type)
        {
            foreach (object child in this.Where(type.IsInstanceOfType).ToList())
            {
                Remove(child);
            }
        }
    }

    [ContentProperty(nameof(Children))]
    public class Plotter : FrameworkElement
    {
        public PlotterChildrenCollection Children { get; } = new PlotterChildrenCollection();
    }

    public class ChartPlotter : Plotter
    {
        public HorizontalAxis HorizontalAxis { get; set; }

        public HorizontalAxis MainHorizontalAxis { get; set; }
    }

    public class HorizontalAxis : FrameworkElement
    {
    }

    public class HorizontalLine : FrameworkElement
    {
        public Brush Stroke { get; set; }

        public double StrokeThickness { get; set; }
    }

    public class HorizontalAxisTitle : ContentControl
    {
    }

    public class VerticalAxisTitle : ContentControl
    {
    }

    public class LineGraph : FrameworkElement
    {
        public object DataSource { get; set; }
    }

    public static class Plotter2DExtensions
    {
        /// <summary>
        /// Color, thickness and description are ignored in this stub, and nothing is drawn; the
        /// library's own AddLineGraph uses them for the pen and legend text of the line it plots.
        /// </summary>
        public static LineGraph AddLineGraph<T>(this Plotter plotter, DataSources.EnumerableDataSource<T> dataSource, Color color, double thickness, string description)
        {
            LineGraph lineGraph = new LineGraph { DataSource = dataSource };
            plotter.Children.Add(lineGraph);
            return lineGraph;
        }
    }
}
