/*
 * Builds and caches the metadata descriptor for IComFindServiceGrantDesign, which is marked
 * removed both on the type and on its one property. The descriptor lists its realized interface
 * descriptors and a single optional RequiredServicePortIref property typed by the
 * R-port-in-executable instance-ref descriptor. It is created on the first read, and the same
 * instance is returned on later reads. IComFindServiceGrantDesignObjectRefHelper's Dest property
 * points to this descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IComFindServiceGrantDesignHelper
    {
        /// <summary>
        /// Holds the lazily built descriptor. It is null only before the first read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned ahead of the rest of the setup, so the self-reference below returns
                    // this object instead of recursing.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IComFindServiceGrantDesign));
                    _typeDescriptor.XsdName = "IComFindServiceGrantDesign";
                    _typeDescriptor.QualifiedName = "ComFindServiceGrantDesign";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a Grant for finding a service.";
                    _typeDescriptor.IsInterface = true;
                    // The status is removed rather than candidate or valid. The property below
                    // carries the same status, matching the REMOVED marker in its description.
                    _typeDescriptor.LifeCycleStatus = "removed";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IComFindServiceGrantDesignHelper.TypeDescriptor);
                    // Unlike the field grant design, there is no IComGrantDesign entry here. The
                    // list goes straight from this interface to IGrantDesign and then the element
                    // and referrable chain.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IGrantDesignHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor pd;
                    pd = _typeDescriptor.PropertyDescriptors.AddNew();
                    pd.Name = "RequiredServicePortIref";
                    pd.XsdName = "REQUIRED-SERVICE-PORT-IREF";
                    pd.QualifiedName = "ComFindServiceGrantDesign.requiredServicePort";
                    pd.Description = "This instanceRef identifies the RPortPrototype on which the service shall be found. [LifeCycleStatus = REMOVED!!!]";
                    pd.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    // Optional and single-valued, with a range of 0..1.
                    pd.LowerMultiplicity = 0;
                    pd.UpperMultiplicity = 1;
                    pd.LifeCycleStatus = "removed";
                }
                return _typeDescriptor;
            }
        }
    }
}
