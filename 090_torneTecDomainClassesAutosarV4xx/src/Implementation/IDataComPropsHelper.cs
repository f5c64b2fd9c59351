/*
 * Lazily creates and caches the type descriptor for the IDataComProps interface. It marks the type
 * as an interface, lists the interface descriptors it realizes and declares two optional
 * properties. The first read of TypeDescriptor performs the build and later reads reuse the cached
 * object. Reading the cluster-resource and object helpers during the build may also trigger their
 * own first builds.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDataComPropsHelper
    {
        /// <summary>
        /// Holds the cached descriptor once built. The null check below uses it to decide whether
        /// to build.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataComProps));
                    _typeDescriptor.XsdName = @"IDataComProps";
                    _typeDescriptor.QualifiedName = @"DataComProps";
                    _typeDescriptor.Description = @"Represents a single resource required or provided by a CP Software Cluster which relates to the port based communication on VFB level.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Self-reference first: the field is non-null here, so the getter hands back
                    // the partial descriptor without re-entering the build.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // The realized list runs from this type to the cluster resource props and ends
                    // with the base object descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICpSoftwareClusterCommunicationResourcePropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // No type descriptor is attached, so this entry records only names, text
                        // and 0..1 bounds.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"DataConsistencyPolicy";
                        propertyDescriptor.XsdName = @"DATA-CONSISTENCY-POLICY";
                        propertyDescriptor.QualifiedName = @"DataComProps.dataConsistencyPolicy";
                        propertyDescriptor.Description = @"This attribute defines requirements on the data consistency mechanism in the cross cluster communication. If the attribute is not set, the default value consistencyMechanismRequired applies.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                    {
                        // SendIndication is likewise untyped and optional, with at most one value.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"SendIndication";
                        propertyDescriptor.XsdName = @"SEND-INDICATION";
                        propertyDescriptor.QualifiedName = @"DataComProps.sendIndication";
                        propertyDescriptor.Description = @"Send indication behavior for last-is-the best data communication.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
