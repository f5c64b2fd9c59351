/*
 * Builds and caches, on first read, the descriptor for IEcuInstanceProps, the variant-dependent
 * part of an EcuInstance. It realizes the AUTOSAR object and variation-point descriptors after
 * itself and declares a single optional DiagnosticAddress property. Later reads return the cached
 * object unchanged.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	
	/// <summary>
	/// Class that defines IEcuInstanceProps and its properties.<br></br><br></br>
	/// This element describes additional properties of the EcuInstance that may vary in different Variants of the Ecu.<br></br>
	/// </summary>
	public class IEcuInstancePropsHelper
	{
		/// <summary>
		/// Null until the first read of TypeDescriptor; after that it holds the one shared
		/// descriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Type descriptor for IEcuInstanceProps.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
			get {
				if ((_typeDescriptor == null)) {
					// Set first so that the self-read at the top of the realized list returns this
					// instance instead of starting another build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IEcuInstanceProps));
					_typeDescriptor.XsdName = "IEcuInstanceProps";
					_typeDescriptor.QualifiedName = "EcuInstanceProps";
					_typeDescriptor.Description = "This element describes additional properties of the EcuInstance that may vary in different Variants of the Ecu.";
					_typeDescriptor.IsInterface = new System.Nullable<bool>(true);
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// DiagnosticAddress gets names, description and bounds but no TypeDescriptors
					// entry, unlike the reference properties built by the other helpers here.
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor diagnosticAddressDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					diagnosticAddressDescriptor.Name = "DiagnosticAddress";
					diagnosticAddressDescriptor.XsdName = "DIAGNOSTIC-ADDRESS";
					diagnosticAddressDescriptor.QualifiedName = "EcuInstanceProps.diagnosticAddress";
					diagnosticAddressDescriptor.Description = "An ECU specific ID for responses of diagnostic routines.";
					// Bounds 0..1: the address may be absent, and at most one value is allowed.
					diagnosticAddressDescriptor.LowerMultiplicity = new System.Nullable<int>(0);
					diagnosticAddressDescriptor.UpperMultiplicity = new System.Nullable<int>(1);
					diagnosticAddressDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
