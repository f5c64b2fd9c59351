namespace torneTec.Common.Windows.Frame.ComponentModel
{
	using System;
	using torneTec.Common.FrameComponent;
	using torneTec.Common.FrameComponent.Impl;
	using torneTec.Common.Windows.Frame.Utilities;

	/// <summary>
	/// This class implements the <see cref="IComponentServices"/> interface.
	/// </summary>
	internal class ComponentServicesImpl : IComponentServices
	{
		/// <summary>
		/// Handler is read from the site on every call, so a handler swap affects the next Export
		/// or lookup.
		/// </summary>
		private readonly IComponentServicesSite servicesSite;
		private readonly object provider;
		private readonly string assemblyName;

		/// <summary>
		/// Initializes a new instance of the <see cref="ComponentServicesImpl"/> class.
		/// </summary>
		/// <param name="servicesSite">
		/// An object that implements the <see cref="IComponentServicesSite"/> interface and that
		/// allows a component to access services provided by a component services handler.
		/// </param>
		/// <param name="provider">
		/// An object that identifies the provider of the services. For example, if the
		/// components is implemented by an assembly that's loaded dynamically, then this may
		/// be a System.Reflection.Assembly object.
		/// </param>
		/// <param name="assemblyName">
		/// The assembly name of the services provider.
		/// </param>
		internal ComponentServicesImpl(IComponentServicesSite servicesSite, object provider, string assemblyName)
		{
			Guard.NotNull(servicesSite, nameof(servicesSite));
			Guard.NotNull(provider, nameof(provider));
			Guard.NotEmpty(assemblyName, nameof(assemblyName));

			this.servicesSite = servicesSite;
			this.provider = provider;
			this.assemblyName = assemblyName;
		}

		/// <summary>
		/// Exports the service object so that other software components can consume it.
		/// </summary>
		/// <param name="type">
		/// The type of the service to export.
		/// </param>
		/// <param name="service">
		/// The service object to export by using the type as interface type.
		/// </param>
		public void Export(Type type, object service)
		{
			Guard.NotNull(type, nameof(type));
			Guard.NotNull(service, nameof(service));

			// Provider and assembly name fixed at construction identify this component to the
			// handler.
			this.servicesSite.Handler.Export(this.provider, this.assemblyName, type, service);
		}

		/// <summary>
		/// Tries to get the exported service object.
		/// </summary>
		/// <param name="type">
		/// The type of the service to get.
		/// </param>
		/// <returns>
		/// The exported service object, which may be null if no object has been exported for
		/// the requested type.
		/// </returns>
		public object? TryGetExport(Type type)
		{
			Guard.NotNull(type, nameof(type));

			// Returns null rather than throwing when nothing is exported for the type.
			return this.servicesSite.Handler.TryGetExport(this.provider, this.assemblyName, type);
		}

		/// <summary>
		/// Sets the handler for components services. This changes the handler which is used
		/// within services site. Exports which have been done by the current handler are
		/// transferred to the new handler.
		/// </summary>
		/// <param name="handler">
		/// The new component services object.
		/// </param>
		public void SetComponentServicesHandler(IComponentServicesHandler handler)
		{
			Guard.NotNull(handler, nameof(handler));

			// Only replaces the site's handler reference. No exports are copied by this method.
			this.servicesSite.Handler = handler;
		}
	}
}
