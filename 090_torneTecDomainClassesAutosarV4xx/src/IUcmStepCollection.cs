using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUcmStepCollection of the AUTOSAR model.
    /// </summary>
    public interface IUcmStepCollection : IAutosarObjectCollection<IUcmStep>
    {
        new IUcmStep this[string shortName] { get; set; }

        IUcmStep AddNew(string shortName = null);
    }
}
