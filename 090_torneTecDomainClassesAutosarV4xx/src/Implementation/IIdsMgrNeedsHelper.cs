namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IIdsMgrNeedsHelper
    {
        /// <summary>
        /// Null until the first read; afterwards it holds the single shared descriptor.
        /// </summary>
        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before the list below is filled, since the first entry reads
                    // TypeDescriptor again and must find this non-null object rather than re-enter
                    // construction.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsMgrNeeds));
                    _typeDescriptor.XsdName = "IIdsMgrNeeds";
                    _typeDescriptor.QualifiedName = "IdsMgrNeeds";
                    _typeDescriptor.Description = "This meta-class is used to indicate that the enclosing SwcServiceDependency represents a service use case for the Intrusion Detection System Manager.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // AddNew hands back a fresh property descriptor from the type's collection;
                    // the lines below only configure it and never add it a second time.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // Name is the member name, XsdName the upper-case hyphenated element name and
                    // QualifiedName the owner-prefixed name with a lower-case first letter, so a
                    // rename has to touch all three strings.
                    propertyDescriptor0.Name = "UseSmartSensorApi";
                    propertyDescriptor0.XsdName = "USE-SMART-SENSOR-API";
                    propertyDescriptor0.QualifiedName = "IdsMgrNeeds.useSmartSensorApi";
                    propertyDescriptor0.Description = "This attribute controls whether the reporting of the security event shall be done by means of the smart sensor API.";
                    // Bounds 0 and 1 make the attribute optional and single-valued. No type
                    // descriptor is attached to it, unlike the reference properties in the other
                    // helpers.
                    propertyDescriptor0.LowerMultiplicity = 0;
                    propertyDescriptor0.UpperMultiplicity = 1;
                    propertyDescriptor0.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
