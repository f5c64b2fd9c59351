/*
 * Adds CAN bus-off recovery and FD and XL baud rates to cluster content. Both baud rates are plain
 * strings, and CreateBusOffRecovery takes no arguments and returns the same type as
 * BusOffRecovery.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    public interface IAbstractCanClusterContent : IAutosarObject, IAutosarObjectBase, IComparable, IXmlFormat, ICommunicationClusterContent
    {
        ICanClusterBusOffRecovery BusOffRecovery { get; set; }

        string CanFdBaudrate { get; set; }

        string CanXlBaudrate { get; set; }

        ICanClusterBusOffRecovery CreateBusOffRecovery();
    }
}
