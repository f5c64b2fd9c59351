/*
 * Builds, on first read, the descriptor for ICommunicationControllerMapping, which pairs a logical
 * controller reference with a hardware element reference. It realizes only itself and the base
 * object descriptor and defines two optional single references. The first goes through the
 * controller ObjectRef helper, so a first read here also builds that helper's descriptor and,
 * through its Dest list, the seven concrete controller descriptors it names.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ICommunicationControllerMappingHelper
	{
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICommunicationControllerMapping));
					_typeDescriptor.XsdName = "ICommunicationControllerMapping";
					_typeDescriptor.QualifiedName = "CommunicationControllerMapping";
					_typeDescriptor.Description = "CommunicationControllerMapping specifies the CommunicationPeripheral hardware (defined in the ECU Resource Template) to realize the specified CommunicationController in a physical topology.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The field was assigned just above, so this read returns it and the
					// descriptor becomes its own first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor communicationControllerRef = _typeDescriptor.PropertyDescriptors.AddNew();
					communicationControllerRef.Name = "CommunicationControllerRef";
					communicationControllerRef.XsdName = "COMMUNICATION-CONTROLLER-REF";
					communicationControllerRef.QualifiedName = "CommunicationControllerMapping.communicationController";
					communicationControllerRef.Description = "Reference to the CommunicationController in the System Template";
					communicationControllerRef.TypeDescriptors.Add(ICommunicationControllerObjectRefHelper.TypeDescriptor);
					// Both references use 0..1, so a mapping with only one side set, or neither,
					// still fits the declared ranges.
					communicationControllerRef.LowerMultiplicity = 0;
					communicationControllerRef.UpperMultiplicity = 1;
					communicationControllerRef.LifeCycleStatus = "valid";

					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor hwCommunicationControllerRef = _typeDescriptor.PropertyDescriptors.AddNew();
					hwCommunicationControllerRef.Name = "HwCommunicationControllerRef";
					hwCommunicationControllerRef.XsdName = "HW-COMMUNICATION-CONTROLLER-REF";
					hwCommunicationControllerRef.QualifiedName = "CommunicationControllerMapping.hwCommunicationController";
					hwCommunicationControllerRef.Description = "Reference to a HwElement of category CommunicationController in the ECU Resource Template.";
					// This property is typed by a generic hardware element reference. The category
					// restriction in its description is not expressed in any of these descriptor
					// settings.
					hwCommunicationControllerRef.TypeDescriptors.Add(IHwElementObjectRefHelper.TypeDescriptor);
					hwCommunicationControllerRef.LowerMultiplicity = 0;
					hwCommunicationControllerRef.UpperMultiplicity = 1;
					hwCommunicationControllerRef.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	}
}
