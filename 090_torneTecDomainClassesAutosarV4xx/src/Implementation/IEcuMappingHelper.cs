/*
 * Lazily builds and caches the descriptor for IEcuMapping, which ties an EcuInstance of the system
 * model to an ECU hardware element. After itself, it realizes the identifiable, referrable,
 * AUTOSAR object and variation-point descriptors. It then declares four properties: two unbounded
 * lists, for communication-controller mappings and HW port mappings, and two optional single
 * references, to an EcuInstance and to a HwElement. Each property's element type is taken from
 * another helper's TypeDescriptor, so the first read here also runs the lazy builds of those
 * helpers.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	
	/// <summary>
	/// Class that defines IEcuMapping and its properties.<br></br><br></br>
	/// ECUMapping allows to assign an ECU hardware type (defined in the ECU Resource Template) to an ECUInstance used in a physical topology.<br></br>
	/// </summary>
	public class IEcuMappingHelper
	{
		/// <summary>
		/// Holds the descriptor once built; null means the getter has not run yet.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Type descriptor for IEcuMapping.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// The field must be set before the self-read below. Otherwise that read would
					// find null and start a fresh build, recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcuMapping));
					_typeDescriptor.XsdName = "IEcuMapping";
					_typeDescriptor.QualifiedName = "ECUMapping";
					_typeDescriptor.Description = "ECUMapping allows to assign an ECU hardware type (defined in the ECU Resource Template) to an ECUInstance used in a physical topology.";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					// Returns the instance under construction, so the realized list starts with
					// this type itself, followed by the base descriptors added next.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// First of four property descriptors, each filled in place through the
					// reference AddNew returns. No separate add step follows.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor commControllerMappingsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					commControllerMappingsDescriptor.Name = "CommControllerMappings";
					commControllerMappingsDescriptor.XsdName = "COMM-CONTROLLER-MAPPINGS";
					commControllerMappingsDescriptor.QualifiedName = "ECUMapping.commControllerMapping";
					commControllerMappingsDescriptor.Description = "The ECUMapping contains the mapping of all CommunicationControllers of the ECU.";
					// Elements are typed by the communication-controller mapping descriptor. The
					// bounds 0..int.MaxValue set below allow an empty list or any number of
					// entries.
					commControllerMappingsDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICommunicationControllerMappingHelper.TypeDescriptor);
					commControllerMappingsDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					commControllerMappingsDescriptor.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
					commControllerMappingsDescriptor.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor ecuInstanceRefDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					ecuInstanceRefDescriptor.Name = "EcuInstanceRef";
					ecuInstanceRefDescriptor.XsdName = "ECU-INSTANCE-REF";
					ecuInstanceRefDescriptor.QualifiedName = "ECUMapping.ecuInstance";
					ecuInstanceRefDescriptor.Description = "Reference to the EcuInstance in the System Template";
					// Typed by the object-reference descriptor, so this property holds a reference
					// to an EcuInstance rather than an instance. Its 0..1 bounds make it optional,
					// unlike the required reference in IEcuInstanceRefConditional.
					ecuInstanceRefDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcuInstanceObjectRefHelper.TypeDescriptor);
					ecuInstanceRefDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					ecuInstanceRefDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					ecuInstanceRefDescriptor.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor ecuRefDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					ecuRefDescriptor.Name = "EcuRef";
					ecuRefDescriptor.XsdName = "ECU-REF";
					ecuRefDescriptor.QualifiedName = "ECUMapping.ecu";
					ecuRefDescriptor.Description = "Reference to a HwElement of category ECU in the ECU Resource Template.";
					// The hardware side of the mapping is also a reference, typed through the
					// HwElement object-reference helper, and is likewise optional with bounds
					// 0..1.
					ecuRefDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHwElementObjectRefHelper.TypeDescriptor);
					ecuRefDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					ecuRefDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					ecuRefDescriptor.LifeCycleStatus = "valid";
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor hwPortMappingsDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					hwPortMappingsDescriptor.Name = "HwPortMappings";
					hwPortMappingsDescriptor.XsdName = "HW-PORT-MAPPINGS";
					hwPortMappingsDescriptor.QualifiedName = "ECUMapping.hwPortMapping";
					hwPortMappingsDescriptor.Description = "The ECUMapping contains the mapping of all HW Communication Ports of the ECU.";
					// List elements are typed by the HW port mapping descriptor, built by that
					// helper on first use.
					hwPortMappingsDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHwPortMappingHelper.TypeDescriptor);
					// Lower 0 with an unbounded upper count: any number of HW port mappings is
					// allowed, including none.
					hwPortMappingsDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					hwPortMappingsDescriptor.UpperMultiplicity = new System.Nullable<int>(int.MaxValue);
					hwPortMappingsDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
