/*
 * Lazily builds the cached descriptor for IAbstractVariationRestriction: its names, description,
 * life cycle status, two realized interfaces (itself and IAutosarObject) and two properties,
 * Variation and ValidBindingTimes. The getter links neither property to a type descriptor, so both
 * carry only names, bounds and status.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class
	/// </summary>
	public class IAbstractVariationRestrictionHelper
	{
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only a call that finds the field null builds the descriptor; all other calls
				// skip to the return.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAbstractVariationRestriction));
					_typeDescriptor.XsdName = "IAbstractVariationRestriction";
					_typeDescriptor.QualifiedName = "AbstractVariationRestriction";
					_typeDescriptor.Description = "Defines constraints on the usage of variation and on the valid binding times.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This does not recurse endlessly because the field was already set on the
					// line that created the descriptor.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractVariationRestrictionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "Variation";
					propertyDescriptor1.XsdName = "VARIATION";
					propertyDescriptor1.QualifiedName = "AbstractVariationRestriction.variation";
					propertyDescriptor1.Description = "Defines if the AUTOSAR model may define a VariationPoint at this location.";
					propertyDescriptor1.LowerMultiplicity = 0;
					propertyDescriptor1.UpperMultiplicity = 1;
					propertyDescriptor1.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor2.Name = "ValidBindingTimes";
					propertyDescriptor2.XsdName = "VALID-BINDING-TIMES";
					propertyDescriptor2.QualifiedName = "AbstractVariationRestriction.validBindingTime";
					propertyDescriptor2.Description = "List of valid binding times.";
					propertyDescriptor2.LowerMultiplicity = 0;
					// An upper multiplicity of int.MaxValue makes ValidBindingTimes a list with no
					// practical limit, while Variation above is capped at 1. The plural Name
					// ValidBindingTimes maps to the singular validBindingTime in QualifiedName.
					propertyDescriptor2.UpperMultiplicity = int.MaxValue;
					propertyDescriptor2.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
