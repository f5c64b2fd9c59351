/*
 * Builds, on first read, the cached descriptor for the raw data stream deployment interface: its
 * names, twelve realized interface descriptors starting with itself, and one property. That
 * property, RawDataStreamInterfaceRef, is typed by the abstract raw data stream interface
 * reference helper. A deployment therefore points at a stream interface through a reference
 * object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IRawDataStreamDeploymentHelper
    {
		private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
             	if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IRawDataStreamDeployment));
						_typeDescriptor.XsdName = "IRawDataStreamDeployment";
						_typeDescriptor.QualifiedName = "RawDataStreamDeployment";
						_typeDescriptor.Description = "This meta-class represents the ability to model deployment-level information for a raw data stream";
						_typeDescriptor.IsInterface = true;
						_typeDescriptor.LifeCycleStatus = "valid";
						// This self-entry re-enters the getter, which finds the field already set
						// and returns this instance, so no second descriptor is made.
						_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
					// The single property is created through AddNew and then filled in. It follows
					// the naming pattern used elsewhere: a Pascal-case Name, an upper-case
					// hyphenated XsdName, and an Owner.attribute QualifiedName.
					var rawDataStreamInterfaceRefPropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
						rawDataStreamInterfaceRefPropertyDescriptor.Name = "RawDataStreamInterfaceRef";
						rawDataStreamInterfaceRefPropertyDescriptor.XsdName = "RAW-DATA-STREAM-INTERFACE-REF";
						rawDataStreamInterfaceRefPropertyDescriptor.QualifiedName = "RawDataStreamDeployment.rawDataStreamInterface";
						rawDataStreamInterfaceRefPropertyDescriptor.Description = "This reference identifies the corresponding RawDataStreamInterface,";
						// The element type is the abstract raw data stream interface reference,
						// not a client-specific one such as the descriptor
						// IRawDataStreamClientInterfaceObjectRefHelper builds.
						rawDataStreamInterfaceRefPropertyDescriptor.TypeDescriptors.Add(IAbstractRawDataStreamInterfaceObjectRefHelper.TypeDescriptor);
						// With 0..1, the reference is optional: a deployment may leave it out, and
						// at most one may be given.
						rawDataStreamInterfaceRefPropertyDescriptor.LowerMultiplicity = 0;
						rawDataStreamInterfaceRefPropertyDescriptor.UpperMultiplicity = 1;
						rawDataStreamInterfaceRefPropertyDescriptor.LifeCycleStatus = "valid";
						
				}
                return _typeDescriptor;
            }
        }
    }
}
