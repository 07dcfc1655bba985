// Stand-in for Telerik's WPF controls (Telerik UI for WPF), which no registry here serves.
// Only the members that WpfApplication1 uses are written; RadChart draws its values as one
// straight-segment line and does not rebuild the vendor's spline smoothing or the rest of its chart.
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media;
    using Telerik.Windows.Controls.Charting;

    public abstract class ViewModelBase : INotifyPropertyChanged {

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void OnPropertyChanged(string propertyName) {
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null) {
                handler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public class RadChart : FrameworkElement {

        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register(
            "ItemsSource", typeof(IEnumerable), typeof(RadChart),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        public static readonly DependencyProperty DefaultSeriesDefinitionProperty = DependencyProperty.Register(
            "DefaultSeriesDefinition", typeof(SeriesDefinition), typeof(RadChart),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.AffectsRender));

        public IEnumerable ItemsSource {
            get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
            set { this.SetValue(ItemsSourceProperty, value); }
        }

        public SeriesDefinition DefaultSeriesDefinition {
            get { return (SeriesDefinition)this.GetValue(DefaultSeriesDefinitionProperty); }
            set { this.SetValue(DefaultSeriesDefinitionProperty, value); }
        }

        /// <summary>
        /// DefaultSeriesDefinition is never read, so a spline definition or any other gives the
        /// same straight-segment line here, whereas in Telerik the series definition selects how
        /// the chart draws its series.
        /// </summary>
        protected override void OnRender(DrawingContext drawingContext) {
            if (this.ItemsSource == null) {
                return;
            }
            List<double> values = this.ItemsSource.Cast<object>().Select(v => Convert.ToDouble(v)).ToList();
            if (values.Count < 2) {
                return;
            }
            double min = values.Min();
            double max = values.Max();
            double range = max > min ? max - min : 1;
            Pen pen = new Pen(Brushes.SteelBlue, 2);
            for (int i = 1; i < values.Count; i++) {
                drawingContext.DrawLine(pen, this.ToPoint(i - 1, values, min, range), this.ToPoint(i, values, min, range));
            }
        }

        private Point ToPoint(int index, List<double> values, double min, double range) {
            return new Point(this.ActualWidth * index / (values.Count - 1),
                             this.ActualHeight * (1 - (values[index] - min) / range));
        }
    }
}

namespace Telerik.Windows.Controls.Charting {

    public abstract class SeriesDefinition {
    }

    public class SplineSeriesDefinition : SeriesDefinition {
    }
}
