/*
 * Typed front end over an Impl.IComponentServices. Generic calls become Type-keyed calls and null
 * arguments are rejected first. The key is the type argument T, not the runtime type:
 * Export<IFoo>(fooImpl) registers under typeof(IFoo).
 */
using System;

namespace torneTec.Common.FrameComponent {
	public class ComponentServices {
		private readonly Impl.IComponentServices impl;

		public ComponentServices(Impl.IComponentServices impl) {
			this.impl = impl ?? throw new ArgumentNullException(nameof(impl));
		}

		public void Export<T>(T service) where T : class {
			if (service == null) {
				throw new ArgumentNullException(nameof(service));
			}

			impl.Export(typeof(T), service);
		}

		public T? TryGetExport<T>() where T : class {
			// Null passes through the cast unchanged. A looked-up object that is not assignable to
			// T throws InvalidCastException.
			return (T?)impl.TryGetExport(typeof(T));
		}

		public void SetComponentServicesHandler(IComponentServicesHandler handler) {
			if (handler == null) {
				throw new ArgumentNullException(nameof(handler));
			}

			impl.SetComponentServicesHandler(handler);
		}
	}
}
