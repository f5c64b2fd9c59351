/*
 * Builds, on first read, the descriptor for ICommunicationControllerContent. Its qualified name is
 * the same "CommunicationController" string used by ICommunicationControllerHelper, and only the
 * XSD names and CLR types tell the two apart. It realizes only itself and the base object
 * descriptor, and it carries one optional flag property for controller wake-up support.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class ICommunicationControllerContentHelper
	{
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICommunicationControllerContent));
					_typeDescriptor.XsdName = "ICommunicationControllerContent";
					_typeDescriptor.QualifiedName = "CommunicationController";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Unlike the reference properties in the other helpers, nothing is added to
					// TypeDescriptors for this property. Only its names, description, bounds and
					// status are set.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor wakeUpByControllerSupported = _typeDescriptor.PropertyDescriptors.AddNew();
					wakeUpByControllerSupported.Name = "WakeUpByControllerSupported";
					wakeUpByControllerSupported.XsdName = "WAKE-UP-BY-CONTROLLER-SUPPORTED";
					wakeUpByControllerSupported.QualifiedName = "CommunicationController.wakeUpByControllerSupported";
					wakeUpByControllerSupported.Description = "Defines whether the ECU shall be woken up by this CommunicationController. TRUE: wake up is possible FALSE: wake up is not supported Note: If wakeUpByControllerSupported is set to TRUE the feature shall be supported by both hardware and basic software.";
					// A lower bound of 0 allows the flag to be absent altogether.
					wakeUpByControllerSupported.LowerMultiplicity = 0;
					wakeUpByControllerSupported.UpperMultiplicity = 1;
					wakeUpByControllerSupported.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}

		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
	}
}
