/*
 * A packageable element that refers to one process design through a get-only reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGrantDesign: IAutosarObject, IPackageableElement, IHasVariationPoint, GalroDorElement
	{
		IProcessDesignObjectRef ProcessDesignRef{ get; } 
	}
}
