using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// The perInstanceParameter for which the BSW Scheduler using this policy.
    /// </summary>
    public interface IBswParameterPolicy : IBswApiOptions, IAutosarObject, IHasVariationPoint
    {
        IParameterDataPrototypeObjectRef PerInstanceParameterRef { get; }
    }
}
