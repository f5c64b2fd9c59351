using System;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataPrototypeObjectRef.
    /// </summary>
    public interface IDataPrototypeObjectRef : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, Autosar.Foundation.IAutosarObjectRef, IRef
    {
        #region Properties

        /// <summary>
        /// In case the reference DataPrototypeObjectRef points
        /// to an element of an AUTOSAR model an instance of that particular
        /// class could be derived from the target element.
        /// This seattribute describes the represented AUTOSAR class without
        /// the need to access the element itself.
        /// </summary>
        DataPrototypeSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataPrototypeObjectRef
        /// reference.
        /// </summary>
        IDataPrototype Target { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataPrototypeObjectRef
        /// reference as IApplicationArrayElement,
        /// If DataPrototypeObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsApplicationArrayElement returns 'Nothing'.
        /// </summary>
        IApplicationArrayElement TargetAsApplicationArrayElement { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataPrototypeObjectRef
        /// reference as IApplicationAssocMapElement,
        /// If DataPrototypeObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsApplicationAssocMapElement returns 'Nothing'.
        /// </summary>
        IApplicationAssocMapElement TargetAsApplicationAssocMapElement { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataPrototypeObjectRef
        /// reference as IApplicationRecordElement,
        /// If DataPrototypeObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsApplicationRecordElement returns 'Nothing'.
        /// </summary>
        IApplicationRecordElement TargetAsApplicationRecordElement { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataPrototypeObjectRef
        /// reference as IArgumentDataPrototype,
        /// If DataPrototypeObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsArgumentDataPrototype returns 'Nothing'.
        /// </summary>
        IArgumentDataPrototype TargetAsArgumentDataPrototype { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataPrototypeObjectRef
        /// reference as IField,
        /// If DataPrototypeObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsField returns 'Nothing'.
        /// </summary>
        IField TargetAsField { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataPrototypeObjectRef
        /// reference as IParameterDataPrototype,
        /// If DataPrototypeObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsParameterDataPrototype returns 'Nothing'.
        /// </summary>
        IParameterDataPrototype TargetAsParameterDataPrototype { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataPrototypeObjectRef
        /// reference as IPersistencyDataElement,
        /// If DataPrototypeObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsPersistencyDataElement returns 'Nothing'.
        /// </summary>
        IPersistencyDataElement TargetAsPersistencyDataElement { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataPrototypeObjectRef
        /// reference as IVariableDataPrototype,
        /// If DataPrototypeObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsVariableDataPrototype returns 'Nothing'.
        /// </summary>
        IVariableDataPrototype TargetAsVariableDataPrototype { get; set; }
        #endregion Properties
    }
}
