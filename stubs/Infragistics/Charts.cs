// Stand-in for the Infragistics chart control, which no package registry here serves: it holds
// what MainWindow.xaml sets and draws nothing.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.infragistics.com/xaml", "Infragistics.Controls.Charts")]

namespace Infragistics.Controls.Charts
{
	public class XamDataChart : Control
	{
		private Collection<Axis> axes = new Collection<Axis>();
		private Collection<Series> series = new Collection<Series>();

		public Collection<Axis> Axes
		{
			get { return this.axes; }
		}

		public Collection<Series> Series
		{
			get { return this.series; }
		}
	}

	public class Axis : FrameworkElement
	{
	}

	public class CategoryXAxis : Axis
	{
		public static readonly DependencyProperty ItemsSourceProperty =
			DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(CategoryXAxis));

		public IEnumerable ItemsSource
		{
			get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
			set { this.SetValue(ItemsSourceProperty, value); }
		}

		public string Label { get; set; }
	}

	public class NumericYAxis : Axis
	{
	}

	public class Series : FrameworkElement
	{
	}

	public class StackedLineSeries : Series
	{
		public static readonly DependencyProperty ItemsSourceProperty =
			CategoryXAxis.ItemsSourceProperty.AddOwner(typeof(StackedLineSeries));

		public static readonly DependencyProperty XAxisProperty =
			DependencyProperty.Register("XAxis", typeof(CategoryXAxis), typeof(StackedLineSeries));

		public static readonly DependencyProperty YAxisProperty =
			DependencyProperty.Register("YAxis", typeof(NumericYAxis), typeof(StackedLineSeries));

		private Collection<StackedFragmentSeries> series = new Collection<StackedFragmentSeries>();

		public IEnumerable ItemsSource
		{
			get { return (IEnumerable)this.GetValue(ItemsSourceProperty); }
			set { this.SetValue(ItemsSourceProperty, value); }
		}

		public CategoryXAxis XAxis
		{
			get { return (CategoryXAxis)this.GetValue(XAxisProperty); }
			set { this.SetValue(XAxisProperty, value); }
		}

		public NumericYAxis YAxis
		{
			get { return (NumericYAxis)this.GetValue(YAxisProperty); }
			set { this.SetValue(YAxisProperty, value); }
		}

		public Collection<StackedFragmentSeries> Series
		{
			get { return this.series; }
		}
	}

	public class StackedFragmentSeries : Series
	{
		/// <summary>
		/// Only stored in this stub; the Infragistics fragment series reads this member from each
		/// item of its parent series' ItemsSource to plot values, and nothing here reads it or
		/// draws anything.
		/// </summary>
		public string ValueMemberPath { get; set; }
	}
}
