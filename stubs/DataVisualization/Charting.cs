// Stand-in for the WPF chart toolkit, whose package is not served here: only what
// Page_StandarDeviation uses. It draws no pie.
using System.Collections;
using System.Collections.ObjectModel;

namespace System.Windows.Controls.DataVisualization
{
    /// <summary>
    /// The styles that a chart gives its data points in turn.
    /// </summary>
    public class ResourceDictionaryCollection : Collection<ResourceDictionary>
    {
    }
}

namespace System.Windows.Controls.DataVisualization.Charting
{
    /// <summary>
    /// Holds one series as its content, so the series takes the chart's DataContext.
    /// </summary>
    public class Chart : ContentControl
    {
        public ResourceDictionaryCollection Palette { get; set; }
    }

    public class PieSeries : Control
    {
        public static readonly DependencyProperty ItemsSourceProperty =
            DependencyProperty.Register(nameof(ItemsSource), typeof(IEnumerable), typeof(PieSeries));

        public static readonly DependencyProperty IndependentValuePathProperty =
            DependencyProperty.Register(nameof(IndependentValuePath), typeof(string), typeof(PieSeries));

        public static readonly DependencyProperty DependentValuePathProperty =
            DependencyProperty.Register(nameof(DependentValuePath), typeof(string), typeof(PieSeries));

        public IEnumerable ItemsSource
        {
            get => (IEnumerable)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public string IndependentValuePath
        {
            get => (string)GetValue(IndependentValuePathProperty);
            set => SetValue(IndependentValuePathProperty, value);
        }

        public string DependentValuePath
        {
            get => (string)GetValue(DependentValuePathProperty);
            set => SetValue(DependentValuePathProperty, value);
        }
    }

    public class PieDataPoint : Control
    {
    }
}
