using System;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataTransformationObjectRef.
    /// </summary>
    public interface IDataTransformationObjectRef : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, Autosar.Foundation.IAutosarObjectRef, IRef
    {
        #region Properties

        /// <summary>
        /// In case the reference DataTransformationObjectRef points
        /// to an element of an AUTOSAR model an instance of that particular
        /// class could be derived from the target element.
        /// This seattribute describes the represented AUTOSAR class without
        /// the need to access the element itself.
        /// </summary>
        DataTransformationSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataTransformationObjectRef
        /// reference.
        /// </summary>
        IDataTransformation Target { get; set; }

        #endregion Properties
    }
}
