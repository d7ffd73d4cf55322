/*
 * Tests that VM starts with the 2012 records and an enabled Command1, and that running Command1
 * puts a new collection of 2015 records in DataCollection. The swap must raise exactly one
 * PropertyChanged and leave the old collection holding its 2012 records. DelegateCommand is
 * checked separately: it rejects a null action, hands the parameter to the action and the
 * predicate, and raises CanExecuteChanged with itself as the sender.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace WpfApplication1.Tests
{
	public class VMTests
	{
		/// <summary>
		/// The records that VM.cs gives for a year, in their order: A, B, C on each of four dates.
		/// </summary>
		private static string Records(string year)
		{
			return string.Join("; ",
				"A 5 1/1/" + year + " 1", "B 2 1/1/" + year + " 1", "C 7 1/1/" + year + " 1",
				"A 6 1/2/" + year + " 1", "B 3 1/2/" + year + " 1", "C 8 1/2/" + year + " 1",
				"A 6 1/3/" + year + " 1", "B 3 1/3/" + year + " 1", "C 6 1/3/" + year + " 1",
				"A 4 1/4/" + year + " 1", "B 3 1/4/" + year + " 1", "C 7 1/4/" + year + " 1");
		}

		private static string Shown(IEnumerable<InstalationEmissionDateInformation> items)
		{
			// Same shape as Records: fields joined by spaces and items by "; ". A wrong value, a
			// missing item or a different order therefore fails the string equality.
			return string.Join("; ", items.Select(i => i.Installation + " " + i.Emission + " " + i.Date + " " + i.Assignation));
		}

		[Fact]
		public void StartShowsThe2012RecordsWithTheButtonEnabled()
		{
			VM vm = new VM();

			Assert.Equal(Records("2012"), Shown(vm.DataCollection));
			Assert.True(vm.Command1.CanExecute(null));
		}

		[Fact]
		public void ButtonSwapsInThe2015RecordsWithOneNotification()
		{
			VM vm = new VM();
			var old = vm.DataCollection;
			List<string> raised = new List<string>();
			vm.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);

			vm.Command1.Execute(null);

			Assert.NotSame(old, vm.DataCollection);
			Assert.Equal(Records("2015"), Shown(vm.DataCollection));
			Assert.Equal(new[] { "DataCollection" }, raised);
			// The old instance still holds the 2012 records, so Command1 replaced the collection
			// rather than refilling it.
			Assert.Equal(Records("2012"), Shown(old));
		}

		[Fact]
		public void DelegateCommandRules()
		{
			Assert.Throws<ArgumentNullException>(() => new DelegateCommand(null));

			object handed = null;
			DelegateCommand command = new DelegateCommand(p => handed = p, p => "yes".Equals(p));
			command.Execute("yes");
			Assert.Equal("yes", handed);
			Assert.True(command.CanExecute("yes"));
			Assert.False(command.CanExecute("no"));

			object sender = null;
			command.CanExecuteChanged += (s, e) => sender = s;
			command.RaiseCanExecuteChanged();
			Assert.Same(command, sender);
		}
	}
}
