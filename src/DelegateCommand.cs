/*
 * Wraps a required action and an optional predicate as an ICommand so a view can run code through
 * a command binding. Nothing here watches the predicate, so callers must call
 * RaiseCanExecuteChanged themselves.
 */
using System;
using System.Windows.Input;

namespace WpfApplication1
{
	public class DelegateCommand : ICommand
	{
		private Func<object, bool> canExecute;
		private Action<object> executeAction;

		public DelegateCommand(Action<object> executeAction)
			: this(executeAction, null)
		{

		}

		public DelegateCommand(Action<object> executeAction, Func<object, bool> canExecute)
		{
			if (executeAction == null)
			{
				throw new ArgumentNullException("executeAction");
			}

			this.executeAction = executeAction;
			this.canExecute = canExecute;
		}

		/// <summary>
		/// When no predicate was supplied, the command is always executable.
		/// </summary>
		public bool CanExecute(object parameter)
		{
			bool result = true;
			Func<object, bool> canExecuteHandler = this.canExecute;
			if (canExecuteHandler != null)
			{
				result = canExecuteHandler(parameter);
			}

			return result;
		}

		public event EventHandler CanExecuteChanged;

		public void RaiseCanExecuteChanged()
		{
			// Copying the handler to a local first stops an unsubscribe between the null check and
			// the call from causing a null dereference.
			EventHandler handler = this.CanExecuteChanged;
			if (handler != null)
			{
				handler(this, new EventArgs());
			}
		}

		public void Execute(object parameter)
		{
			executeAction(parameter);
		}
	}
}
