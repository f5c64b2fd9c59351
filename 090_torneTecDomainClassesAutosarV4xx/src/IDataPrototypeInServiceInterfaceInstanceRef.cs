using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataPrototypeInServiceInterfaceInstanceRef.
    /// </summary>
    public interface IDataPrototypeInServiceInterfaceInstanceRef : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat
    {
        #region Associations

        /// <summary>
        /// This role represents the IAutosarDataPrototypeObjectRef
        /// </summary>
        IAutosarDataPrototypeObjectRef RootDataPrototypeRef { get; }

        /// <summary>
        /// This role represents the collection of IApplicationCompositeElementDataPrototypeObjectRef
        /// </summary>
        IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs { get; }

        /// <summary>
        /// This role represents the IDataPrototypeObjectRef
        /// </summary>
        IDataPrototypeObjectRef TargetDataPrototypeRef { get; }

        #endregion Associations
    }
}
