/*
 * Installed through ComponentServices.SetComponentServicesHandler. Unlike the Type-only impl
 * calls, each export and lookup also carries the provider or consumer object and an assembly name.
 */
using System;
using System.Collections.Generic;

namespace torneTec.Common.FrameComponent {
	public interface IComponentServicesHandler {
		void SetInitialExports(IEnumerable<Tuple<object, string, Type, object>> exports);

		void Export(object provider, string assemblyName, Type serviceType, object service);

		object? TryGetExport(object consumer, string assemblyName, Type serviceType);
	}
}
