/*
 * View model that exposes a collection of emission rows and one command for a view to bind. The
 * constructor builds twelve rows, three installations over four dates, and wires the command to
 * CommandAction. Running the command replaces the whole collection with a set of the same shape,
 * dated in a later year. It then raises a DataCollection change so bindings pick up the new
 * instance.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Input;

namespace WpfApplication1
{
	public class VM : INotifyPropertyChanged
	{
		/// <summary>
		/// CommandAction assigns this field directly, bypassing the property setter, so it has to
		/// raise the change notification itself.
		/// </summary>
		ObservableCollection<InstalationEmissionDateInformation> dataCollection;
		ICommand command1;

		public VM()
		{
			// Only an execute action is given, so the command's CanExecute always returns true.
			command1 = new DelegateCommand(CommandAction);
			dataCollection = new ObservableCollection<InstalationEmissionDateInformation>();
			// Rows are grouped by date, and each date lists A, B and C in that order.
			dataCollection.Add(new InstalationEmissionDateInformation("A", 5, "1/1/2012", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("B", 2, "1/1/2012", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("C", 7, "1/1/2012", 1));

			dataCollection.Add(new InstalationEmissionDateInformation("A", 6, "1/2/2012", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("B", 3, "1/2/2012", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("C", 8, "1/2/2012", 1));

			dataCollection.Add(new InstalationEmissionDateInformation("A", 6, "1/3/2012", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("B", 3, "1/3/2012", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("C", 6, "1/3/2012", 1));


			dataCollection.Add(new InstalationEmissionDateInformation("A", 4, "1/4/2012", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("B", 3, "1/4/2012", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("C", 7, "1/4/2012", 1));
		}

		// Property changed so can update the binding
		public ObservableCollection<InstalationEmissionDateInformation> DataCollection
		{
			get { return dataCollection; }
			// The setter notifies every time, even when the same instance is assigned again.
			set 
			{
				dataCollection = value;
				RaisePropertyChanged("DataCollection");
			}
		}

		public ICommand Command1 { get { return command1; } }
		
		private void CommandAction(object p)
		{
			// Replacing the instance instead of calling Clear means views bound to the old
			// collection see no change until the notification at the end.
			dataCollection = new ObservableCollection<InstalationEmissionDateInformation>();// change to new Collection to kind of clear it
			dataCollection.Add(new InstalationEmissionDateInformation("A", 5, "1/1/2015", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("B", 2, "1/1/2015", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("C", 7, "1/1/2015", 1));

			dataCollection.Add(new InstalationEmissionDateInformation("A", 6, "1/2/2015", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("B", 3, "1/2/2015", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("C", 8, "1/2/2015", 1));

			dataCollection.Add(new InstalationEmissionDateInformation("A", 6, "1/3/2015", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("B", 3, "1/3/2015", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("C", 6, "1/3/2015", 1));


			dataCollection.Add(new InstalationEmissionDateInformation("A", 4, "1/4/2015", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("B", 3, "1/4/2015", 1));
			dataCollection.Add(new InstalationEmissionDateInformation("C", 7, "1/4/2015", 1));
			// Raised after all the adds, so the view rebinds once to the fully filled collection.
			RaisePropertyChanged("DataCollection");
		}

		// Declare the event
		public event PropertyChangedEventHandler PropertyChanged;

		// Create the RaisePropertyChanged method to raise the event
		private void RaisePropertyChanged(string propertyName)
		{
			// Uses the same local-copy pattern as the command's change event.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (null != handler)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
