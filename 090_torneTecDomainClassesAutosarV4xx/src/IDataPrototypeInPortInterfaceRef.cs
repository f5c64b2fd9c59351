using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataPrototypeInPortInterfaceRef.
    /// </summary>
    public interface IDataPrototypeInPortInterfaceRef : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, IDataPrototypeReference, ITransmissionComSpecProps_OnChangeDataPrototype, IDataPrototypeTransformationProps_DataProtototypeInPortInterfaceRef, IDataPrototypeTransformationProps_DataPrototypeInPortInterfaceRef, ISignalServiceTranslationElementProps_Element
    {
        #region Aggregations

        /// <summary>
        /// Four alternative aggregated instance references, one for each kind of interface. Each is
        /// set on its own, either directly or through its Create method, which assigns the new
        /// instance to that property. Nothing in this interface clears the other three when one is
        /// set, so a reader should not assume that only one is filled. All four can be null.
        /// </summary>
        IDataPrototypeInClientServerInterfaceInstanceRef DataPrototypeInClientServerInterfaceIref { get; set; }
        IDataPrototypeInSenderReceiverInterfaceInstanceRef DataPrototypeInSenderReceiverInterfaceIref { get; set; }
        IDataPrototypeInServiceInterfaceInstanceRef DataPrototypeInServiceInterfaceIref { get; set; }
        IDataPrototypeInPortInterfaceRef_DataPrototypeIref DataPrototypeIref { get; set; }
        #endregion Aggregations

        #region Creator Methods

        /// <summary>
        /// Creates a new aggregated instance of IDataPrototypeInClientServerInterfaceInstanceRef and assigns it 
        /// to the respective property of the object instance.
        /// </summary>
        IDataPrototypeInClientServerInterfaceInstanceRef CreateDataPrototypeInClientServerInterfaceIref();

        /// <summary>
        /// Creates a new aggregated instance of IDataPrototypeInSenderReceiverInterfaceInstanceRef and assigns it 
        /// to the respective property of the object instance.
        /// </summary>
        IDataPrototypeInSenderReceiverInterfaceInstanceRef CreateDataPrototypeInSenderReceiverInterfaceIref();

        /// <summary>
        /// Creates a new aggregated instance of IDataPrototypeInServiceInterfaceInstanceRef and assigns it 
        /// to the respective property of the object instance.
        /// </summary>
        IDataPrototypeInServiceInterfaceInstanceRef CreateDataPrototypeInServiceInterfaceIref();

        /// <summary>
        /// Creates a new aggregated instance of IDataPrototypeInPortInterfaceRef_DataPrototypeIref and assigns it 
        /// to the respective property of the object instance.
        /// </summary>
        IDataPrototypeInPortInterfaceRef_DataPrototypeIref CreateDataPrototypeIref();
        #endregion Creator Methods
    }
}
