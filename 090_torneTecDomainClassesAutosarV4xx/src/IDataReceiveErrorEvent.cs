using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines a representing the type class DataReceiveErrorEvent.
    /// </summary>
    public interface IDataReceiveErrorEvent : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, IIdentifiable, Autosar.Foundation.IAutosarReferrableObject, IReferrable, IMultilanguageReferrable, IAbstractEvent, IRteEvent, IAtpClassifier, IAtpFeature, IAtpStructureElement, IHasVariationPoint, ISwcInternalBehavior_Event
    {
        #region Aggregations

        /// <summary>
        /// Instance reference to the data the event concerns. Null until CreateDataIref is called
        /// or a value is assigned; the creator assigns the new instance to this property.
        /// </summary>
        IRVariableInAtomicSwcInstanceRef DataIref { get; set; }
        #endregion Aggregations

        #region Creator Methods

        /// <summary>
        /// Creates a new aggregated instance of IRVariableInAtomicSwcInstanceRef and assigns it 
        /// to the respective property of the object instance.
        /// </summary>
        IRVariableInAtomicSwcInstanceRef CreateDataIref();
        #endregion Creator Methods
    }
}
