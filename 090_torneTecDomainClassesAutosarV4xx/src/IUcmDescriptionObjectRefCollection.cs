using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUcmDescriptionObjectRefCollection of the AUTOSAR model.
    /// </summary>
    public interface IUcmDescriptionObjectRefCollection : IAutosarObjectCollection<IUcmDescriptionObjectRef>
    {
        IUcmDescriptionObjectRef AddNew();
    }
}
