using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Definition of IValueSpecification
    /// Value of a data element.
    /// 
    /// Base Type: <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObject"/>
    /// </summary>
    public interface IValueSpecification : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.IComparable, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, IHasVariationPoint
    {
        /// <summary>
        /// The identifier of <see cref="IValueSpecification.ShortLabel"/>.
        /// <para>
        ///     min version: 4.0.0
        ///     max version: 4.3.0
        /// </para>
        /// </summary>
        IIdentifier ShortLabel { get; set; }

        /// <summary>
        /// Creates a new element of type <see cref="IIdentifier"/> assigned to the property <see cref="IValueSpecification.ShortLabel" />.
        /// </summary>
        IIdentifier CreateShortLabel();
    } 
}
