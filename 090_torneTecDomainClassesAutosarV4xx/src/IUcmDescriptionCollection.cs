/*
 * Declares a collection of UCM descriptions whose entries can be read or assigned by short name,
 * or created through AddNew.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Interface IUcmDescriptionCollection of the AUTOSAR model.
    /// </summary>
    public interface IUcmDescriptionCollection : IAutosarObjectCollection<IUcmDescription>
    {
        new IUcmDescription this[string shortName] { get; set; }

        /// <summary>
        /// shortName defaults to null, so a caller can create an entry without giving a name.
        /// </summary>
        IUcmDescription AddNew(System.String shortName = null);
    }
}
