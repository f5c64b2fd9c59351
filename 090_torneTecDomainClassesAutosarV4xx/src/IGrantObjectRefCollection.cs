/*
 * A list of grant references; AddNew takes no name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IGrantObjectRefCollection: IAutosarObjectCollection<IGrantObjectRef>
	{

		IGrantObjectRef AddNew();
		}
}
