using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataPrototypeInSystemRef.
    /// </summary>
    public interface IDataPrototypeInSystemRef : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat
    {
        #region Properties

        /// <summary>
        /// Gets or sets the value for the TagId attribute.
        /// </summary>
        string TagId { get; set; }

        #endregion Properties
    }
}
