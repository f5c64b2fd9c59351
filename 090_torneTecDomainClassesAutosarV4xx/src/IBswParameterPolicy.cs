using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IBswParameterPolicy of the AUTOSAR model.
    /// </summary>
    public interface IBswParameterPolicy : IBswApiOptions, IAutosarObject, IHasVariationPoint
    {
        IParameterDataPrototypeObjectRef PerInstanceParameterRef { get; }
    }
}
