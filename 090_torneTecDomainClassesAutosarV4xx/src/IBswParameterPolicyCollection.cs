using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswParameterPolicyCollection of the AUTOSAR model.
    /// </summary>
    public interface IBswParameterPolicyCollection : IAutosarObjectCollection<IBswParameterPolicy>
    {
        new IAutosarReferrableObject this[string shortName] { get; }

        IBswParameterPolicy AddNew();
    }
}
