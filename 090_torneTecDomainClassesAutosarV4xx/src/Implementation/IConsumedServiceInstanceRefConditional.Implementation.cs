/*
 * Builds, on first read, a cached metadata descriptor for the
 * IConsumedServiceInstanceRefConditional interface, recording its XSD and qualified names, the
 * interfaces it realizes and its single reference property. Every later read returns that same
 * object, so all callers share one descriptor.
 */
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
	public class IConsumedServiceInstanceRefConditionalHelper {
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor {
			get {
      	if (_typeDescriptor == null) {
		      // The field is set before the rest of the setup so that the self-referencing Add
		      // below sees a non-null field and gets this half-built descriptor back, instead of
		      // starting the build again and recursing without end.
		      _typeDescriptor = new TypeDescriptor(typeof(IConsumedServiceInstanceRefConditional));
		      _typeDescriptor.XsdName = "IConsumedServiceInstanceRefConditional";
		      _typeDescriptor.QualifiedName = "ConsumedServiceInstanceRefConditional";
		      _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
		      _typeDescriptor.IsInterface = true;
		      _typeDescriptor.LifeCycleStatus = "valid";
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IConsumedServiceInstanceRefConditionalHelper.TypeDescriptor);
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				// Each of these reads runs another helper's getter, which builds that helper's
				// descriptor the first time it is needed.
				_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
		      IPropertyDescriptor propertyDescriptor;
		      propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
		      propertyDescriptor.Name = "ConsumedServiceInstanceRef";
		      propertyDescriptor.XsdName = "CONSUMED-SERVICE-INSTANCE-REF";
		      propertyDescriptor.QualifiedName = "ConsumedServiceInstance";
		      // The property's value type is the descriptor from
		      // IConsumedServiceInstanceObjectRefHelper, so this build also triggers that one.
		      propertyDescriptor.TypeDescriptors.Add(IConsumedServiceInstanceObjectRefHelper.TypeDescriptor);
		      // Lower and upper bounds of 1 make the reference required and single-valued.
		      propertyDescriptor.LowerMultiplicity = 1;
		      propertyDescriptor.UpperMultiplicity = 1;
		      // Marks this reference as contributing to the object's identity.
		      propertyDescriptor.IsIdentityContributor = true;
		      propertyDescriptor.LifeCycleStatus="valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
