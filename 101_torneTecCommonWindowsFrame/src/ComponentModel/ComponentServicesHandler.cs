namespace torneTec.Common.Windows.Frame.ComponentModel
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using torneTec.Common.FrameComponent;
	using torneTec.Common.Windows.Frame.Utilities;

	/// <summary>
	/// This class represents the default component services handler implementation.
	/// </summary>
	internal class ComponentServicesHandler : IComponentServicesHandler
	{
		/// <summary>
		/// Holds one export per service type, keyed by the exact Type.
		/// </summary>
		private readonly Dictionary<Type, ExportInfo> exports = new Dictionary<Type, ExportInfo>();

		/// <summary>
		/// This operation is not supported. The initial exports are set by component composition.
		/// </summary>
		/// <param name="initialExports">
		/// A list of the initial exports for each component.
		/// </param>
		public void SetInitialExports(IEnumerable<Tuple<object, string, Type, object>> initialExports)
		{
			// Always throws. This handler receives exports only through Export.
			throw new NotImplementedException("Default handler is already initialized.");
		}

		/// <summary>
		/// Exports a service object so that other software components can consume it.
		/// </summary>
		/// <param name="provider">
		/// An object that identifies the provider of the service. For example, if the service
		/// is implemented by an assembly that's loaded dynamically, then this may be a
		/// System.Reflection.Assembly object.
		/// </param>
		/// <param name="assemblyName">
		/// The name of the assembly which provides the service.
		/// </param>
		/// <param name="serviceType">
		/// The type of the service exported by the provider.
		/// </param>
		/// <param name="service">
		/// The service object to export. A service type must not be exported more than once.
		/// </param>
		public void Export(object provider, string assemblyName, Type serviceType, object service)
		{
			Guard.NotNull(provider, nameof(provider));
			Guard.NotEmpty(assemblyName, nameof(assemblyName));
			Guard.NotNull(serviceType, nameof(serviceType));
			Guard.NotNull(service, nameof(service));

			// A second export of a type is logged and rejected, and the first export stays in
			// place. The message names both the existing and the new assembly.
			if (exports.TryGetValue(serviceType, out var info))
			{
				var message = $"A service of same type has already been exported by the " +
					$"{info.AssemblyName} component: {serviceType} of {assemblyName}";
				Log.Error(message);
				throw new InvalidOperationException(message);
			}

			exports[serviceType] = new ExportInfo(provider, assemblyName, serviceType, service);
		}

		/// <summary>
		/// Tries to get an exported service object.
		/// </summary>
		/// <param name="consumer">
		/// An object that identifies the consumer of the service. For example, if multiple
		/// consumers of a particular service need to be distinguished from one another,
		/// then this may be a System.Reflection.Assembly object that identifies the
		/// component which consumes the service.
		/// </param>
		/// <param name="assemblyName">
		/// The name of the assembly which consumes the service.
		/// </param>
		/// <param name="serviceType">
		/// The type of the service exported by the provider.
		/// </param>
		/// <returns>
		/// The exported service object or null if no object has been exported for the
		/// requested service type.
		/// </returns>
		public object? TryGetExport(object consumer, string assemblyName, Type serviceType)
		{
			Guard.NotNull(serviceType, nameof(serviceType));
			Guard.NotEmpty(assemblyName, nameof(assemblyName));
			Guard.NotNull(consumer, nameof(consumer));

			// Only the exact type is matched. Consumer and assemblyName are checked for presence
			// only, so every consumer receives the same service object.
			if (exports.TryGetValue(serviceType, out var info))
			{
				return info.Service;
			}

			return null;
		}

		/// <summary>
		/// Transfers the exports to another handler.
		/// </summary>
		/// <param name="handler">The handler which takes over the exports.</param>
		internal void TransferExports(IComponentServicesHandler handler)
		{
			// The receiving handler must accept SetInitialExports, which this class rejects.
			// Exports are cleared only after that call returns, so if it throws they remain here.
			handler.SetInitialExports(exports.Values.Select(info => info.Tuple));
			exports.Clear();
		}

		/// <summary>
		/// Immutable record of one export.
		/// </summary>
		private class ExportInfo
		{
			private readonly object provider;
			private readonly string assemblyName;
			private readonly Type serviceType;
			private readonly object service;

			internal ExportInfo(object provider, string assemblyName, Type serviceType, object service)
			{
				Guard.NotNull(provider, nameof(provider));
				Guard.NotEmpty(assemblyName, nameof(assemblyName));
				Guard.NotNull(serviceType, nameof(serviceType));
				Guard.NotNull(service, nameof(service));

				this.provider = provider;
				this.assemblyName = assemblyName;
				this.serviceType = serviceType;
				this.service = service;
			}

			internal string AssemblyName
			{
				get
				{
					return assemblyName;
				}
			}

			internal object Service
			{
				get
				{
					return service;
				}
			}

			internal Tuple<object, string, Type, object> Tuple
			{
				get
				{
					// Builds a new tuple on each read, in the same order as the Export parameters.
					return new Tuple<object, string, Type, object>(
						provider, assemblyName, serviceType, service);
				}
			}
		}
	}
}
