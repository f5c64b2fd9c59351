using System;
using System.Linq;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataFormatElementReferenceObjectRef.
    /// </summary>
    public interface IDataFormatElementReferenceObjectRef : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, Autosar.Foundation.IAutosarObjectRef, IRef
    {
        #region Properties

        /// <summary>
        /// In case the reference DataFormatElementReferenceObjectRef points
        /// to an element of an AUTOSAR model an instance of that particular
        /// class could be derived from the target element.
        /// This seattribute describes the represented AUTOSAR class without
        /// the need to access the element itself.
        /// </summary>
        DataFormatElementReferenceSubtypesEnum Dest { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataFormatElementReferenceObjectRef
        /// reference.
        /// </summary>
        IDataFormatElementReference Target { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataFormatElementReferenceObjectRef
        /// reference as IAbstractClassTailoring,
        /// If DataFormatElementReferenceObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsAbstractClassTailoring returns 'Nothing'.
        /// </summary>
        IAbstractClassTailoring TargetAsAbstractClassTailoring { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataFormatElementReferenceObjectRef
        /// reference as IAggregationTailoring,
        /// If DataFormatElementReferenceObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsAggregationTailoring returns 'Nothing'.
        /// </summary>
        IAggregationTailoring TargetAsAggregationTailoring { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataFormatElementReferenceObjectRef
        /// reference as IConcreteClassTailoring,
        /// If DataFormatElementReferenceObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsConcreteClassTailoring returns 'Nothing'.
        /// </summary>
        IConcreteClassTailoring TargetAsConcreteClassTailoring { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataFormatElementReferenceObjectRef
        /// reference as IConstraintTailoring,
        /// If DataFormatElementReferenceObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsConstraintTailoring returns 'Nothing'.
        /// </summary>
        IConstraintTailoring TargetAsConstraintTailoring { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataFormatElementReferenceObjectRef
        /// reference as IPrimitiveAttributeTailoring,
        /// If DataFormatElementReferenceObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsPrimitiveAttributeTailoring returns 'Nothing'.
        /// </summary>
        IPrimitiveAttributeTailoring TargetAsPrimitiveAttributeTailoring { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataFormatElementReferenceObjectRef
        /// reference as IReferenceTailoring,
        /// If DataFormatElementReferenceObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsReferenceTailoring returns 'Nothing'.
        /// </summary>
        IReferenceTailoring TargetAsReferenceTailoring { get; set; }

        /// <summary>
        /// Gets or sets the value for the DataFormatElementReferenceObjectRef
        /// reference as ISdgTailoring,
        /// If DataFormatElementReferenceObjectRef references another object
        /// than the expected one AR doesn't represent a problem. In this case
        /// TargetAsSdgTailoring returns 'Nothing'.
        /// </summary>
        ISdgTailoring TargetAsSdgTailoring { get; set; }

        #endregion Properties
    }

    #region interface IDataFormatElementReferenceObjectRefCollection

    /// <summary>
    /// IDataFormatElementReferenceObjectRefCollection.
    /// </summary>
    public interface IDataFormatElementReferenceObjectRefCollection : Autosar.Foundation.IAutosarObjectCollection<IDataFormatElementReferenceObjectRef>
    {
        #region IAutosarObjectCollection Members

        /// <summary>
        /// Adds an empty reference and returns it. This collection has no short-name overload or
        /// indexer, so entries are told apart only by position or by their own Dest and Target
        /// values; it can hold more than one reference to the same target. After adding, the caller
        /// has to set Target, or Dest together with the reference value, for the entry to point
        /// anywhere. Each TargetAs accessor of a reference returns null when the target is of
        /// another class, so one of them is to be checked against null, or Dest is to be read,
        /// before a typed member is used.
        /// </summary>
        IDataFormatElementReferenceObjectRef AddNew();

        #endregion IAutosarObjectCollection Members
    };
    #endregion IDataFormatElementReferenceObjectRefCollection
}
