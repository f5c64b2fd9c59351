/*
 * A list of reported statuses; AddNew takes no name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IHealthChannelExternalReportedStatusCollection: IAutosarObjectCollection<IHealthChannelExternalReportedStatus>
	{

		IHealthChannelExternalReportedStatus AddNew();
		}
}
