/*
 * Builds, on first read, the cached descriptor for the client-side raw data stream interface type.
 * It declares no property descriptors; it sets name metadata, a recommended package, and a list of
 * sixteen realized interface descriptors, the first of which is itself.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRawDataStreamClientInterfaceHelper
    {
		private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
             	if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IRawDataStreamClientInterface));
						_typeDescriptor.XsdName = "IRawDataStreamClientInterface";
						_typeDescriptor.QualifiedName = "RawDataStreamClientInterface";
						_typeDescriptor.Description = "This meta-class represents the necessary capabilities for raw data streaming on the client side, i.e. the streaming of data that do not undergo any serialization. Each RawDataStreamClientInterface supports the following capabilities without further modeling: * connect: set up the communication channel * shutdown: close the communication channel * write: send data down the communication channel * read: access incoming data on the communication channel";
						_typeDescriptor.IsInterface = true;
						// RecommendedPackage is a plain package-name string. Of the descriptors
						// built alongside this one, it is the only one that sets it.
						_typeDescriptor.RecommendedPackage = "RawDataStreamInterfaces";
						_typeDescriptor.LifeCycleStatus = "valid";
						// Reading TypeDescriptor here re-enters this getter, but the field is
						// already set, so it returns this same instance and the type lists itself.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
						// Each further entry reads another helper's getter, so the first read here
						// also builds any of those helpers' cached descriptors that do not exist
						// yet.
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
                // Later reads skip the construction block and return the cached instance with all
                // sixteen entries.
                return _typeDescriptor;
            }
        }
    }
}
