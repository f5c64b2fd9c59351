/*
 * Builds and caches, on first read, the metadata for IRawDataStreamMapping, the abstract base for
 * mapping raw data streams to application software. It carries three optional single-valued
 * references: the deployment, a port prototype in an executable instance, and the process. Each
 * reference's type comes from another helper's getter, so the first read can start several lazy
 * builds. Once built, the same descriptor is returned on every read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IRawDataStreamMappingHelper
    {
        /// <summary>
        /// Null before the first read; afterwards it holds the shared descriptor.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // Set before the realized-interface calls below, including the one back into
                    // this getter, so those calls find a non-null field and return it.
                    _typeDescriptor = new TypeDescriptor(typeof(IRawDataStreamMapping));
                    _typeDescriptor.XsdName = "IRawDataStreamMapping";
                    _typeDescriptor.QualifiedName = "RawDataStreamMapping";
                    _typeDescriptor.Description = "This meta-class acts as an abstract base class for mapping raw data streams to the application software.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference returns the instance already stored in the field.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamMappingHelper.TypeDescriptor);
                    // The realized set equals IRawDataStreamGrantHelper's set minus the grant
                    // descriptor.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The three property descriptors are created and configured one after another.
                    // Each is finished before the next AddNew call.
                    var deploymentRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    deploymentRef.Name = "DeploymentRef";
                    deploymentRef.XsdName = "DEPLOYMENT-REF";
                    deploymentRef.QualifiedName = "RawDataStreamMapping.deployment";
                    deploymentRef.Description = "This reference identifies the applicable RawDataStreamDeployment.";
                    // The deployment is reached through an object-ref descriptor, as with the
                    // grant references.
                    deploymentRef.TypeDescriptors.Add(IRawDataStreamDeploymentObjectRefHelper.TypeDescriptor);
                    deploymentRef.LowerMultiplicity = 0;
                    deploymentRef.UpperMultiplicity = 1;
                    deploymentRef.LifeCycleStatus = "valid";
                    // This property is typed by IRPortPrototypeInExecutableInstanceRefHelper's
                    // descriptor, while the other two properties use object-ref descriptors.
                    var portPrototypeIref = _typeDescriptor.PropertyDescriptors.AddNew();
                    portPrototypeIref.Name = "PortPrototypeIref";
                    portPrototypeIref.XsdName = "PORT-PROTOTYPE-IREF";
                    portPrototypeIref.QualifiedName = "RawDataStreamMapping.portPrototype";
                    portPrototypeIref.Description = "Reference to a specific PortPrototype that represents the raw data stream to the application.";
                    portPrototypeIref.TypeDescriptors.Add(IRPortPrototypeInExecutableInstanceRefHelper.TypeDescriptor);
                    // All three properties share the 0..1 range, so the descriptor lets any of
                    // them be absent and none of them repeat.
                    portPrototypeIref.LowerMultiplicity = 0;
                    portPrototypeIref.UpperMultiplicity = 1;
                    portPrototypeIref.LifeCycleStatus = "valid";
                    var processRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    processRef.Name = "ProcessRef";
                    processRef.XsdName = "PROCESS-REF";
                    processRef.QualifiedName = "RawDataStreamMapping.process";
                    processRef.Description = "Reference to the Process in which the Executable that contains the SoftwareComponent and the referenced PortPrototype is executed.";
                    // The process is typed through its object-ref descriptor, which this helper
                    // builds lazily on first use.
                    processRef.TypeDescriptors.Add(IProcessObjectRefHelper.TypeDescriptor);
                    processRef.LowerMultiplicity = 0;
                    processRef.UpperMultiplicity = 1;
                    processRef.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }

}
