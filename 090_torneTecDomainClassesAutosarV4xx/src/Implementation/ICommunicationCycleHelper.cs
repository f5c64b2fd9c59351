/*
 * Builds, on first read, the descriptor for ICommunicationCycle, recording only its names,
 * description, valid status and the realized self and base object descriptors, with no property
 * descriptors. The first read stores the object in the static field, and every later read returns
 * that same instance.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ICommunicationCycleHelper
	{
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICommunicationCycle));
					_typeDescriptor.XsdName = "ICommunicationCycle";
					_typeDescriptor.QualifiedName = "CommunicationCycle";
					_typeDescriptor.Description = "The communication cycle where the frame is sent.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	}
}
