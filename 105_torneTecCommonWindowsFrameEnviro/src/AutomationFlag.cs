using torneTec.Common.Automation;
using torneTec.Common.ServiceProvider;
using System;
using System.Diagnostics.CodeAnalysis;

namespace torneTec.Common.Windows.Frame.Environment
{
	/// <summary>
	/// Implements an <see cref="IAutomationFlag"/> which forwards to <see cref="NativeMethods.get_IsAutomated"/>
	/// and <see cref="NativeMethods.put_IsAutomated"/>.
	/// </summary>
	internal class AutomationFlag : IAutomationFlag
	{
		private Action isAutomatedChanged;

		/// <summary>
		/// The initialization constructor.
		/// </summary>
		/// <param name="isAutomatedChanged">
		/// Called on <see cref="IsAutomated"/> has changed.
		/// </param>
		[SuppressMessage(
			"Reliability",
			"CA2000:Dispose objects before losing scope",
			Justification = "The \"AutomationFlag\" is registered as service and removed on shutdown.")]
		internal AutomationFlag(Action isAutomatedChanged)
		{
			this.isAutomatedChanged = isAutomatedChanged
				?? throw new ArgumentNullException(nameof(isAutomatedChanged));
			// Registration happens in the constructor, so the instance is reachable as the
			// IAutomationFlag service from then until Shutdown unregisters it.
			new torneTec.Common.ServiceProvider.ServiceProvider().RegisterService<IAutomationFlag, AutomationFlag>(this);
		}

		/// <summary>
		/// Whether the application is automated..
		/// </summary>
		public bool IsAutomated
		{
			get
			{
				return NativeMethods.get_IsAutomated();
			}

			set
			{
				NativeMethods.put_IsAutomated(value);
				// The callback runs on every set, even when the value is unchanged; it is skipped
				// once Shutdown has cleared it.
				isAutomatedChanged?.Invoke();
			}
		}

		/// <summary>
		/// Releases all resources which were allocated by this <see cref="AutomationFlag"/>.
		/// </summary>
		internal void Shutdown()
		{
			// The null check makes Shutdown idempotent: a second call neither unregisters the
			// service again nor fails.
			if (isAutomatedChanged != null)
			{
				isAutomatedChanged = null;
				new torneTec.Common.ServiceProvider.ServiceProvider().UnregisterService<IAutomationFlag>();
			}
		}
	}
}
