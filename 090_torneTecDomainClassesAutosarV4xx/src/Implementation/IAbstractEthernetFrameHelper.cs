/*
 * Lazily builds one shared descriptor of metadata for the IAbstractEthernetFrame interface. The
 * metadata covers its schema and qualified names, description, interface flag, life-cycle status
 * and the descriptors of the interfaces it realizes. The descriptor is created on the first read
 * of TypeDescriptor and kept in a static field, so every later read returns that same instance.
 * Filling it reads the TypeDescriptor of other helpers, and each of those builds its own
 * descriptor the same lazy way the first time it is read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using global::System;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Specializes AbstractEthernetFrame.
    /// </summary>
    public class IAbstractEthernetFrameHelper
    {
        /// <summary>
        /// Null until TypeDescriptor is first read; from then on it holds the single instance that
        /// every caller gets back.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // The field is assigned before any other property is set, so reads of
                    // TypeDescriptor made later in this block find it non-null and do not start a
                    // second build.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAbstractEthernetFrame));
                    _typeDescriptor.XsdName = "IAbstractEthernetFrame";
                    _typeDescriptor.QualifiedName = "AbstractEthernetFrame";
                    _typeDescriptor.Description = "Ethernet specific attributes to the Frame.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Lists the descriptor as one of its own realized interfaces. Because the
                    // field is already set, this read returns the same object; if the assignment
                    // came after this line, the getter would call itself without end.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each read here builds that helper's descriptor if it has not been read yet.
                    // A helper that reads this one back during its own build receives this partly
                    // filled instance.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                }
                return _typeDescriptor;
            }
        }
    }
}
