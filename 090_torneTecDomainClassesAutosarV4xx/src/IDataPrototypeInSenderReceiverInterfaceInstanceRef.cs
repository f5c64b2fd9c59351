using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataPrototypeInSenderReceiverInterfaceInstanceRef.
    /// </summary>
    public interface IDataPrototypeInSenderReceiverInterfaceInstanceRef : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat
    {
        #region Associations

        /// <summary>
        /// This role represents the IAutosarDataPrototypeObjectRef
        /// </summary>
        IAutosarDataPrototypeObjectRef RootDataPrototypeInSrRef { get; }

        /// <summary>
        /// This role represents the collection of IApplicationCompositeElementDataPrototypeObjectRef
        /// </summary>
        IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeInSrRefs { get; }

        /// <summary>
        /// This role represents the IDataPrototypeObjectRef
        /// </summary>
        IDataPrototypeObjectRef TargetDataPrototypeInSrRef { get; }

        #endregion Associations
    }
}
