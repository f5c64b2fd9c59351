using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DateObject.
    /// </summary>
    public interface IDateObject : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat
    {
        #region Properties

        /// <summary>
        /// Gets or sets the value for the Value attribute.
        /// </summary>
        string Value { get; set; }

        #endregion Properties
    }
}
