/*
 * Builds, on first read, the descriptor for ICommunicationController. It adds no property
 * descriptors of its own and records only its names, description, valid status and the realized
 * identifiable, referrable, base object and variation-point descriptors. The controller ObjectRef
 * helper lists seven concrete controller descriptors as Dest targets rather than this one.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ICommunicationControllerHelper
	{
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICommunicationController));
					_typeDescriptor.XsdName = "ICommunicationController";
					// This is the same qualified name as the ICommunicationControllerContent
					// descriptor; only XsdName and the CLR type differ between them.
					_typeDescriptor.QualifiedName = "CommunicationController";
					_typeDescriptor.Description = "The communication controller is a dedicated hardware device by means of which hosts are sending frames to and receiving frames from the communication medium.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	}
}
