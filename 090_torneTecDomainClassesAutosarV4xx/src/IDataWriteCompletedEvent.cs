using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a representing the type class DataWriteCompletedEvent.
    /// </summary>
    public interface IDataWriteCompletedEvent : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, IIdentifiable, Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractEvent, IRteEvent, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint, ISwcInternalBehavior_Event
    {
        #region Associations

        /// <summary>
        /// This role represents the IVariableAccessObjectRef
        /// </summary>
        IVariableAccessObjectRef EventSourceRef { get; }

        #endregion Associations
    }
}
