/*
 * A list of domain references; AddNew takes no name and returns the new reference.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGlobalTimeDomainObjectRefCollection: IAutosarObjectCollection<IGlobalTimeDomainObjectRef>
	{

		IGlobalTimeDomainObjectRef AddNew();
		}
}
