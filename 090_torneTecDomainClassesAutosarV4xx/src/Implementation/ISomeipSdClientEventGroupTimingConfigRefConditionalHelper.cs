using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ISomeipSdClientEventGroupTimingConfigRefConditionalHelper
	/// <summary>
	/// This element was generated/modified due to an atpVariation stereotype.
	/// </summary>
	public class ISomeipSdClientEventGroupTimingConfigRefConditionalHelper
	{
		/// <summary>
		/// Built once on first access and shared afterwards.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		public static ITypeDescriptor TypeDescriptor
		{
			// Reading this builds, on first use, the object-ref descriptor and, through it, the
			// timing config descriptor.
			get {
				if (_typeDescriptor == null) {
					// Wrapper element that lets a reference carry a variation point, which is why
					// it realizes IHasVariationPoint.
					_typeDescriptor = new TypeDescriptor(typeof(ISomeipSdClientEventGroupTimingConfigRefConditional));
					_typeDescriptor.XsdName = "ISomeipSdClientEventGroupTimingConfigRefConditional";  // Abstract type ISomeipSdClientEventGroupTimingConfigRefConditional can be used in meta-model autosar url http://autosar.org/schema/r4.0
					_typeDescriptor.QualifiedName = "SomeipSdClientEventGroupTimingConfigRefConditional";
					_typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
					_typeDescriptor.IsInterface = true;  // Class is an interface
					_typeDescriptor.LifeCycleStatus = "valid";  // Class is currently in status "valid" 
					// ISomeipSdClientEventGroupTimingConfigRefConditional realizes/inherits from ISomeipSdClientEventGroupTimingConfigRefConditional interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfigRefConditional realizes/inherits from IAutosarObject interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					// ISomeipSdClientEventGroupTimingConfigRefConditional realizes/inherits from IHasVariationPoint interfaces
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					// SomeipSdClientEventGroupTimingConfigRef
					IPropertyDescriptor newProperty0 = _typeDescriptor.PropertyDescriptors.AddNew();
					newProperty0.Name = "SomeipSdClientEventGroupTimingConfigRef";  // Property SomeipSdClientEventGroupTimingConfigRef has name SomeipSdClientEventGroupTimingConfigRef in .NET interfaces
					newProperty0.XsdName = "SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF";  // Property SomeipSdClientEventGroupTimingConfigRef Element SOMEIP-SD-CLIENT-EVENT-GROUP-TIMING-CONFIG-REF in Schema 
					// QualifiedName is the target element name without the "Ref" suffix, unlike
					// the property Name.
					newProperty0.QualifiedName = "SomeipSdClientEventGroupTimingConfig";  // Full qualified name looks like SomeipSdClientEventGroupTimingConfig
					// Allowed types are SomeipSdClientEventGroupTimingConfigObjectRef which are in relation to property SomeipSdClientEventGroupTimingConfigRef
					newProperty0.TypeDescriptors.Add(ISomeipSdClientEventGroupTimingConfigObjectRefHelper.TypeDescriptor);
					// Property SomeipSdClientEventGroupTimingConfigRef has lower multiplicity 1 and upper multiplicity 1
					newProperty0.LowerMultiplicity = 1;
					// Exactly one reference per conditional wrapper. An empty wrapper does not fit
					// this descriptor.
					newProperty0.UpperMultiplicity = 1;
					// Property SomeipSdClientEventGroupTimingConfigRef influences/is influenced by identity of parent element 
					newProperty0.IsIdentityContributor = true;
					// IsIdentityContributor set above means the referenced target is part of what
					// identifies the parent element. Changing the target therefore changes that
					// identity.
					newProperty0.LifeCycleStatus = "valid";  // Property is currently in status "valid" 
				}
				return _typeDescriptor;
			}
		}
	} // ISomeipSdClientEventGroupTimingConfigRefConditionalHelper
	#endregion

}
