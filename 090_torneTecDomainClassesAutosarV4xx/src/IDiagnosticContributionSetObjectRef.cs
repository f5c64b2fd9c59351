using torneTec.DomainClasses.Autosar.Foundation;
using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	/// <summary>Diagnostic­Contribution­Set­Object­Ref ers to a Diagnostic­Contributions­Set.</summary>
	public interface IDiagnosticContributionSetObjectRef : IAutosarObject, IRef, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectRef
	{
		/// <summary>variant stype reference to a DiagnosticContributionSet</summary>
		DiagnosticContributionSetSubtypesEnum Dest { get; set; }

		/// <summary>variant stype reference to a DiagnosticContributionSet</summary>
		IDiagnosticContributionSet Target { get; set; }

	}
}
