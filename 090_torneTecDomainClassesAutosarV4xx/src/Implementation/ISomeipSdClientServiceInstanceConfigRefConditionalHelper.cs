using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ISomeipSdClientServiceInstanceConfigRefConditionalHelper
	/// <summary>
	/// This element was generated/modified due to an atpVariation stereotype.
	/// </summary>
	public class ISomeipSdClientServiceInstanceConfigRefConditionalHelper
	{
		/// <summary>
		/// Built once on first access and shared afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			// The first read builds the object-ref descriptor and, through it, the service
			// instance config descriptor.
			get {
				if (_typeDescriptor == null) {
					// Wrapper that allows a variation point on the reference, so it realizes
					// IHasVariationPoint.
					_typeDescriptor = new TypeDescriptor(typeof(ISomeipSdClientServiceInstanceConfigRefConditional));
					_typeDescriptor.XsdName = "ISomeipSdClientServiceInstanceConfigRefConditional";  // Abstract type ISomeipSdClientServiceInstanceConfigRefConditional can be used in meta-model autosar url http://autosar.org/schema/r4.0
					_typeDescriptor.QualifiedName = "SomeipSdClientServiceInstanceConfigRefConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;  // Class is an interface
					_typeDescriptor.LifeCycleStatus = "valid";  // Class is currently in status "valid" 
					// ISomeipSdClientServiceInstanceConfigRefConditional realizes/inherits from ISomeipSdClientServiceInstanceConfigRefConditional interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfigRefConditional realizes/inherits from IAutosarObject interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// ISomeipSdClientServiceInstanceConfigRefConditional realizes/inherits from IHasVariationPoint interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// SomeipSdClientServiceInstanceConfigRef
					IPropertyDescriptor newProperty0 = _typeDescriptor.PropertyDescriptors.AddNew();
					newProperty0.Name = "SomeipSdClientServiceInstanceConfigRef";  // Property SomeipSdClientServiceInstanceConfigRef has name SomeipSdClientServiceInstanceConfigRef in .NET interfaces
					newProperty0.XsdName = "SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF";  // Property SomeipSdClientServiceInstanceConfigRef Element SOMEIP-SD-CLIENT-SERVICE-INSTANCE-CONFIG-REF in Schema 
					// QualifiedName is the target element name, without the "Ref" suffix used by
					// the property Name.
					newProperty0.QualifiedName = "SomeipSdClientServiceInstanceConfig";  // Full qualified name looks like SomeipSdClientServiceInstanceConfig
					// Allowed types are SomeipSdClientServiceInstanceConfigObjectRef which are in relation to property SomeipSdClientServiceInstanceConfigRef
					newProperty0.TypeDescriptors.Add(ISomeipSdClientServiceInstanceConfigObjectRefHelper.TypeDescriptor);
					// Property SomeipSdClientServiceInstanceConfigRef has lower multiplicity 1 and upper multiplicity 1
					newProperty0.LowerMultiplicity = 1;
					// Exactly one reference per wrapper. The wrapper cannot be empty.
					newProperty0.UpperMultiplicity = 1;
					// Property SomeipSdClientServiceInstanceConfigRef influences/is influenced by identity of parent element 
					newProperty0.IsIdentityContributor = true;
					// The referenced target contributes to the parent's identity, so retargeting
					// it changes how the parent is identified.
					newProperty0.LifeCycleStatus = "valid";  // Property is currently in status "valid" 
				}
				return _typeDescriptor;
			}
		}
	} // ISomeipSdClientServiceInstanceConfigRefConditionalHelper
	#endregion

}
