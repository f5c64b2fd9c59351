/*
 * Pairs a role string with an identifier fragment, and CreateFragment yields a new IIdentifier.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public interface IShortNameFragment : IAutosarObject
	{
		string Role { get; set; }
		IIdentifier Fragment { get; set; }
		IIdentifier CreateFragment();
	}
}
