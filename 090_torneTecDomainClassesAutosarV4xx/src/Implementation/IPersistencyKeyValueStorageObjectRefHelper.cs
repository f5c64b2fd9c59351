/*
 * Gives the lazily built, cached metadata descriptor for IPersistencyKeyValueStorageObjectRef, a
 * reference type whose only valid target is a persistency key-value storage. It realizes its own
 * descriptor and the general object-reference descriptors. Its one property, Dest, is required and
 * single, and its type is the key-value storage descriptor, so the first read here also builds
 * that helper's descriptor if it is not yet cached.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using global::System.Text;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Interface for object reference.
    /// Valid target types are:
    /// PersistencyKeyValueStorage
    /// </summary>
    public class IPersistencyKeyValueStorageObjectRefHelper
    {
        /// <summary>
        /// Interface for object reference.
        /// Valid target types are:
        /// PersistencyKeyValueStorage
        /// </summary>
        private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Interface for object reference.
        /// Valid target types are:
        /// PersistencyKeyValueStorage
        /// </summary>
        /// <value>
        /// Type descriptor for type '"<see cref="T:torneTec.DomainClasses.Autosar.V4xx.Implementation.IPersistencyKeyValueStorageObjectRef" />".
        /// </value>
        public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set first so that the self-entry added below returns this
                    // instance instead of re-running the block.
                    _typeDescriptor = new TypeDescriptor(typeof(IPersistencyKeyValueStorageObjectRef));
                    _typeDescriptor.XsdName = "IPersistencyKeyValueStorageObjectRef";
                    // The qualified name ends in Ref without the ObjectRef wording of the XSD
                    // name.
                    _typeDescriptor.QualifiedName = "PersistencyKeyValueStorageRef";
                    _typeDescriptor.Description = "Interface for object reference. Valid target types are:     PersistencyKeyValueStorage";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyKeyValueStorageObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    #region "attribute descriptors"
                    IPropertyDescriptor pd;
                    // The property descriptor is appended, then filled in through pd.
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "Dest";
                    pd.XsdName = "DEST";
                    pd.Description = "Attribute DEST.";
                    // Dest lists the storage descriptor itself, not a reference descriptor, as the
                    // type it points to.
                    pd.TypeDescriptors.Add(IPersistencyKeyValueStorageHelper.TypeDescriptor);
                    // A lower and upper bound of 1 make Dest mandatory and single, unlike the
                    // optional properties on the other helpers.
                    pd.LowerMultiplicity = 1;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "valid";
                    #endregion
                }
                // Returns the cached descriptor.
                return _typeDescriptor;
            }
        }
    }
}
