using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataPrototypeInClientServerInterfaceInstanceRef.
    /// </summary>
    public interface IDataPrototypeInClientServerInterfaceInstanceRef : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat
    {
        #region Associations

        /// <summary>
        /// This role represents the IAutosarDataPrototypeObjectRef
        /// </summary>
        IAutosarDataPrototypeObjectRef RootDataPrototypeInCsRef { get; }

        /// <summary>
        /// This role represents the collection of IApplicationCompositeElementDataPrototypeObjectRef
        /// </summary>
        IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeInCsRefs { get; }

        /// <summary>
        /// This role represents the IDataPrototypeObjectRef
        /// </summary>
        IDataPrototypeObjectRef TargetDataPrototypeInCsRef { get; }

        #endregion Associations
    }
}
