using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUdpNmClusterObjectRefCollection of the AUTOSAR model.
    /// </summary>
    public interface IUdpNmClusterObjectRefCollection : IAutosarObjectCollection<IUdpNmClusterObjectRef>
    {
        IUdpNmClusterObjectRef AddNew();
    }
}
