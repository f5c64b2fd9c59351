using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>
	/// Provides an interface IServiceTiming that inherits from interfaces
	/// ITimingExtension and IPackageableElement.
	/// </summary>
	public interface IServiceTiming : IAutosarObject, IIdentifiable, IPackageableElement, ITimingExtension
	{
		/// <summary>
		/// Read-only collection; add or remove service instance references through it rather than
		/// replacing it.
		/// </summary>
		IAdaptivePlatformServiceInstanceObjectRefCollection ServiceInstanceRefs { get; }
	}
}
