/*
 * Builds and caches, on first read, the metadata for IRawDataStreamServerInterface. Unlike the
 * other element descriptors here, it defines no property descriptors. It sets a recommended
 * package and has the longest realized-interface list, which takes in the port interface and the
 * Atp type, classifier and blueprint descriptors. Fifteen other helpers' getters are read while it
 * is built, and each one builds its own descriptor on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class IRawDataStreamServerInterfaceHelper
    {
        /// <summary>
        /// Holds the cached descriptor once the getter has run; before that it is null.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor is null)
                {
                    // The field must be non-null before the realized-interface calls, because the
                    // first of those calls reads this getter again.
                    _typeDescriptor = new TypeDescriptor(typeof(IRawDataStreamServerInterface));
                    _typeDescriptor.XsdName = "IRawDataStreamServerInterface";
                    _typeDescriptor.QualifiedName = "RawDataStreamServerInterface";
                    // The four capabilities appear only in this text. No property descriptor below
                    // models waitForConnection, shutdown, write or read.
                    _typeDescriptor.Description = "This meta-class represents the necessary capabilities for raw data streaming on the server side, i.e. the streaming of data that do not undergo any serialization. Each RawDataStreamServerInterface supports the following capabilities without further modeling: * waitForConnection: wait until a communication channel is set up. * shutdown: close the communication channel * write: send data down the communication channel * read: access incoming data on the communication channel";
                    _typeDescriptor.IsInterface = true;
                    // Among these helpers, only this one sets RecommendedPackage.
                    _typeDescriptor.RecommendedPackage = "RawDataStreamInterfaces";
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading its own getter here returns the instance just stored, so the
                    // descriptor lists itself first.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IRawDataStreamServerInterfaceHelper.TypeDescriptor);
                    // The abstract raw-data-stream interface and the port interface come right
                    // after the self-entry. The Atp and referrable ancestry follows.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractRawDataStreamInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                }
                // Later reads skip the whole block and return here at once.
                return _typeDescriptor;
            }
        }
    }

}
