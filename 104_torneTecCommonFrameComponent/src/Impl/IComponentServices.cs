/*
 * Type-keyed service registry that ComponentServices wraps with its generic methods.
 */
using System;

namespace torneTec.Common.FrameComponent.Impl {
	public interface IComponentServices {
		void Export(Type type, object service);

		object? TryGetExport(Type type);

		void SetComponentServicesHandler(IComponentServicesHandler handler);
	}
}
