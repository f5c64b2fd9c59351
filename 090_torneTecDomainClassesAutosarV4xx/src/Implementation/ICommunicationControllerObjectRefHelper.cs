/*
 * Builds, on first read, the descriptor for a reference to a communication controller. Its Dest
 * property accepts any one of seven concrete controller descriptors. The first read of this getter
 * reads each of those helpers in turn and builds their cached descriptors too.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ICommunicationControllerObjectRefHelper
	{
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICommunicationControllerObjectRef));
					_typeDescriptor.XsdName = "ICommunicationControllerObjectRef";
					_typeDescriptor.QualifiedName = "CommunicationControllerRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     CanCommunicationController     EthernetCommunicationController     FlexrayCommunicationController     LinMaster     LinSlave     TtcanCommunicationController     UserDefinedCommunicationController";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This self-reference returns at once because the field is non-null by this
					// point, so the getter does not build again.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor dest = _typeDescriptor.PropertyDescriptors.AddNew();
					dest.Name = "Dest";
					dest.XsdName = "DEST";
					dest.Description = "Attribute DEST.";
					// Seven calls to Add give seven permitted target types, in the same order as
					// the description string lists them. A type not added here is not a permitted
					// Dest type for this descriptor.
					dest.TypeDescriptors.Add(ICanCommunicationControllerHelper.TypeDescriptor);
					dest.TypeDescriptors.Add(IEthernetCommunicationControllerHelper.TypeDescriptor);
					dest.TypeDescriptors.Add(IFlexrayCommunicationControllerHelper.TypeDescriptor);
					dest.TypeDescriptors.Add(ILinMasterHelper.TypeDescriptor);
					dest.TypeDescriptors.Add(ILinSlaveHelper.TypeDescriptor);
					dest.TypeDescriptors.Add(ITtcanCommunicationControllerHelper.TypeDescriptor);
					dest.TypeDescriptors.Add(IUserDefinedCommunicationControllerHelper.TypeDescriptor);
					// With bounds of 1..1, exactly one Dest is required even though seven types
					// are allowed, so a reference points at one controller, not one of each type.
					dest.LowerMultiplicity = 1;
					dest.UpperMultiplicity = 1;
					dest.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	}
}
