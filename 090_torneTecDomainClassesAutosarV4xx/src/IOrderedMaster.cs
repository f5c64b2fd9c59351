/*
 * Declares an ordered entry that pairs a text index with a reference to a time sync server
 * configuration.
 */
using JetBrains.Annotations;
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    [UsedImplicitly]
    [Atp(Stereotype.Atp)]
    public interface IOrderedMaster : IAutosarObject
    {
		string Index {get; set;}
		ITimeSyncServerConfigurationObjectRef TimeSyncServerRef {get; }

    }
}
