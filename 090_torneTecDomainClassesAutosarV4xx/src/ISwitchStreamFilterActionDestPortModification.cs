/*
 * Declares a referrable modification of destination ports, naming egress ports and an optional
 * modification kind.
 */
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public interface ISwitchStreamFilterActionDestPortModification : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, IIdentifiable, IAutosarReferrableObject, IReferrable, IMultilanguageReferrable
	{
		/// <summary>
		/// Get-only: callers edit this collection instead of replacing it.
		/// </summary>
		ICouplingPortObjectRefCollection EgressPortRefs { get; }

		SwitchStreamFilterActionPortModificationEnum Modification { get; set; }

		bool HasModification { get; set; }
	}
}
