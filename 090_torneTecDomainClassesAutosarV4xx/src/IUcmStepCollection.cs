using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUcmStepCollection of the AUTOSAR model.
    /// </summary>
    public interface IUcmStepCollection : IAutosarObjectCollection<IUcmStep>
    {
        IUcmStep AddNew(string shortName = null);
    }
}
