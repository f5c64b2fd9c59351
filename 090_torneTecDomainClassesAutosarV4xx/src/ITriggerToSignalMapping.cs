using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// This meta-class represents the ability to map a trigger to a SystemSignal of size 0. The Trigger does not transport any other information than its existence, therefore the limitation in terms of signal length.
    /// </summary>
    public interface ITriggerToSignalMapping : IDataMapping, IAutosarObject, IHasVariationPoint, ISystemMapping_DataMapping
    {
        ISystemSignalObjectRef SystemSignalRef { get; }
    }
}
