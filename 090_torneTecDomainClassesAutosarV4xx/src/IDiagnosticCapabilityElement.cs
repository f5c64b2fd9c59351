/*
 * Service needs carrying diagnostic audiences, a requirement text and a security access level
 * string.
 */
namespace torneTec.DomainClasses.Autosar.V4xx
{
    using System.Collections.Generic;

    public interface IDiagnosticCapabilityElement : IServiceNeeds
    {
        IList<DiagnosticAudienceEnum> Audiences { get; }

        string DiagRequirement { get; set; }

        string SecurityAccessLevel { get; set; }
    }
}
