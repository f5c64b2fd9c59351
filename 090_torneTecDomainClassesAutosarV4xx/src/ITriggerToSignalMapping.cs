using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface ITriggerToSignalMapping of the AUTOSAR model.
    /// </summary>
    public interface ITriggerToSignalMapping : IDataMapping, IAutosarObject, IHasVariationPoint, ISystemMapping_DataMapping
    {
        ISystemSignalObjectRef SystemSignalRef { get; }
    }
}
