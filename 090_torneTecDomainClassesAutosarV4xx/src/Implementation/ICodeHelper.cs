/*
 * Lazily creates and caches the metadata descriptor for the generic code interface. The descriptor
 * lists itself and five further realized interface descriptors, and it defines two optional
 * properties with no upper limit. The first read of TypeDescriptor does all the work, and later
 * reads return the stored object.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICodeHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Stored before the realized interfaces are added, so the self-read on the
                    // next step finds a non-null field and returns this object rather than
                    // rebuilding.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICode));
                    _typeDescriptor.XsdName = "ICode";
                    _typeDescriptor.QualifiedName = "Code";
                    _typeDescriptor.Description = "A generic code descriptor. The type of the code (source or object) is defined via the category attribute of the associated engineering object.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Yields the instance just created, so the descriptor names itself first among
                    // its realized interfaces.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // ArtifactDescriptors takes engineering-object descriptors directly, while
                    // CallbackHeaderRefs below takes a service-needs reference descriptor.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor artifactDescritorProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    artifactDescritorProperty.Name = "ArtifactDescriptors";
                    artifactDescritorProperty.XsdName = "ARTIFACT-DESCRIPTORS";
                    artifactDescritorProperty.QualifiedName = "Code.artifactDescriptor";
                    artifactDescritorProperty.Description = "Refers to the artifact belonging to this code descriptor.";
                    artifactDescritorProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarEngineeringObjectHelper.TypeDescriptor);
                    // A range of 0 to int.MaxValue lets each of the two properties hold an empty
                    // list or any number of entries.
                    artifactDescritorProperty.LowerMultiplicity = 0;
                    artifactDescritorProperty.UpperMultiplicity = int.MaxValue;
                    artifactDescritorProperty.LifeCycleStatus = "valid";
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor callbackHeaderProperty = _typeDescriptor.PropertyDescriptors.AddNew();
                    callbackHeaderProperty.Name = "CallbackHeaderRefs";
                    callbackHeaderProperty.XsdName = "CALLBACK-HEADER-REFS";
                    callbackHeaderProperty.QualifiedName = "Code.callbackHeader";
                    callbackHeaderProperty.Description = "The association callbackHeader describes in which header files the function declarations of callback functions are provided to a service module. With this information the service module can include the appropriate header files in its configuration files.";
                    callbackHeaderProperty.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceNeedsObjectRefHelper.TypeDescriptor);
                    callbackHeaderProperty.LowerMultiplicity = 0;
                    callbackHeaderProperty.UpperMultiplicity = int.MaxValue;
                    callbackHeaderProperty.LifeCycleStatus = "valid";
                }
                // Returns the cached descriptor; after the first call the null branch is never
                // entered again.
                return _typeDescriptor;
            }
        }
    }
}
