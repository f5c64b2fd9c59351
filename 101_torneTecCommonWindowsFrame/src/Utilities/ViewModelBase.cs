using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace torneTec.Common.Windows.Frame.Utilities
{
	/// <summary>
	/// Base class for ViewModels.
	/// </summary>
    internal abstract class ViewModelBase : INotifyPropertyChanged, IDisposable
	{
		/// <summary>
		/// Occurs when a property value changes.
		/// </summary>
		public event PropertyChangedEventHandler? PropertyChanged;

		private bool isDisposed;

		/// <summary>
		/// Gets the disposed state.
		/// </summary>
		protected bool IsDisposed => isDisposed;

		/// <summary>
		/// Performs application-defined tasks associated with freeing, releasing or resetting unmanaged resources.
		/// </summary>
		public virtual void Dispose()
		{
			// Only sets the flag. Overrides should call this base method so that IsDisposed stays
			// accurate.
			isDisposed = true;
		}

		/// <summary>
		/// Called when [property changed].
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		protected virtual void OnPropertyChanged([CallerMemberName]string? propertyName = null)
		{
			// CallerMemberName supplies the property name when called from a setter. A null or
			// empty name tells WPF bindings that all properties changed.
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
