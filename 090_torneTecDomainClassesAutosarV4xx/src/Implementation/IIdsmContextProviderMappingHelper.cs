namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IIdsmContextProviderMappingHelper
    {
        /// <summary>
        /// Null until the first read; afterwards it holds the single descriptor returned to every
        /// caller.
        /// </summary>
        static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Assigned before configuration because the first realized entry reads
                    // TypeDescriptor again and must get this object back rather than enter the
                    // setup block a second time.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IIdsmContextProviderMapping));
                    _typeDescriptor.XsdName = "IIdsmContextProviderMapping";
                    _typeDescriptor.QualifiedName = "IdsmContextProviderMapping";
                    _typeDescriptor.Description = "This meta-class represents the ability to define a mapping between an IdsMInstance and a Process on target-configuration level to a given PortPrototype that is typed by a IdsmContextProviderInterface.";
                    _typeDescriptor.IsInterface = true;
                    // Twelve realized entries follow. Here IHasVariationPointHelper's descriptor
                    // comes last, after the base IAutosarObjectHelper descriptor, unlike the
                    // port-interface helper, where it sits mid-list.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IUploadablePackageElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(GalroDorElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IPackageableElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(ICollectableElementHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IIdentifiableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IReferrableHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(_typeDescriptor.RealizedInterfaceDescriptors)).Add(IHasVariationPointHelper.TypeDescriptor);
                    // Properties are appended in alphabetical order of Name
                    // (IdsPlatformInstantiationRef, PPortPrototypeInExecutableIref, ProcessRef)
                    // and held in locals numbered 0 to 2. AddNew returns each new descriptor ready
                    // for setup.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor0.Name = "IdsPlatformInstantiationRef";
                    propertyDescriptor0.XsdName = "IDS-PLATFORM-INSTANTIATION-REF";
                    // QualifiedName drops the Ref suffix and lowers the first letter, while
                    // XsdName upper-cases and hyphenates Name. IdsPlatformInstantiationRef thus
                    // becomes IDS-PLATFORM-INSTANTIATION-REF and
                    // IdsmContextProviderMapping.idsPlatformInstantiation.
                    propertyDescriptor0.QualifiedName = "IdsmContextProviderMapping.idsPlatformInstantiation";
                    // The bracketed status in this description repeats the candidate value set a
                    // few lines below, so both change together.
                    propertyDescriptor0.Description = "This represents the IdsM functional cluster. [LifeCycleStatus = CANDIDATE!!!]";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor0.TypeDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdsPlatformInstantiationObjectRefHelper.TypeDescriptor);
                    // Bounds 0 and 1 make the reference optional with at most one value. Its value
                    // type is the single IIdsPlatformInstantiationObjectRefHelper descriptor added
                    // just above.
                    propertyDescriptor0.LowerMultiplicity = 0;
                    propertyDescriptor0.UpperMultiplicity = 1;
                    // Only this property is candidate; the type and its other two properties are
                    // valid.
                    propertyDescriptor0.LifeCycleStatus = "candidate";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    // This Name ends in Iref and its value type is an instance-reference
                    // descriptor, whereas the other two properties use object-reference
                    // descriptors.
                    propertyDescriptor1.Name = "PPortPrototypeInExecutableIref";
                    propertyDescriptor1.XsdName = "P-PORT-PROTOTYPE-IN-EXECUTABLE-IREF";
                    propertyDescriptor1.QualifiedName = "IdsmContextProviderMapping.pPortPrototypeInExecutable";
                    propertyDescriptor1.Description = "This reference identifies the mapped PortPrototype in the application software.";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor1.TypeDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "ProcessRef";
                    propertyDescriptor2.XsdName = "PROCESS-REF";
                    propertyDescriptor2.QualifiedName = "IdsmContextProviderMapping.process";
                    propertyDescriptor2.Description = "This reference identifies the process in which the application runs.";
                    ((System.Collections.Generic.ICollection<torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor>)(propertyDescriptor2.TypeDescriptors)).Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IProcessObjectRefHelper.TypeDescriptor);
                    // Like the other two, this property is optional and single-valued; none of the
                    // three sets IsSplitable, a split key or a binding time.
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                // Returns the shared, fully configured descriptor.
                return _typeDescriptor;
            }
        }
    }
}
