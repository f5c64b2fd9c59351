using System;

namespace torneTec.DomainClasses.Autosar.V4xx
{
    /// <summary>
    /// Defines the type class DataPrototypeInSystemInstanceRef.
    /// </summary>
    public interface IDataPrototypeInSystemInstanceRef : Autosar.Foundation.IAutosarObject, Autosar.Foundation.IAutosarObjectBase, IComparable, Autosar.Foundation.IXmlFormat, IAtpInstanceRef
    {
        #region Associations

        /// <summary>
        /// This role represents the IRootSwCompositionPrototypeObjectRef
        /// </summary>
        IRootSwCompositionPrototypeObjectRef ContextRootCompositionRef { get; }

        /// <summary>
        /// This role represents the collection of ISwComponentPrototypeObjectRef
        /// </summary>
        ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; }

        /// <summary>
        /// This role represents the IPortPrototypeObjectRef
        /// </summary>
        IPortPrototypeObjectRef ContextPortRef { get; }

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
