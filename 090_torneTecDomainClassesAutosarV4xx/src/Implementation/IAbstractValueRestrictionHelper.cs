/*
 * Lazily creates and caches the descriptor for IAbstractValueRestriction, with its names,
 * description, life cycle status, two realized interfaces (itself and IAutosarObject) and five
 * optional properties. Each property entry comes from PropertyDescriptors.AddNew and is then
 * filled with a C# name, an upper-case hyphenated XSD name, a qualified name of the form
 * type.attribute, a description, bounds of 0 to 1 and a status. Only Max and Min are linked to a
 * value type descriptor, the one from ILimitValueHelper; the length and pattern entries get none.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class
	/// </summary>
	public class IAbstractValueRestrictionHelper
	{
		/// <summary>
		/// Shared by every reader once built; null marks the not-yet-built state.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor = null;
		
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first so that the self-reference added two lines below gets this
					// instance back rather than re-entering construction.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IAbstractValueRestriction));
					_typeDescriptor.XsdName = "IAbstractValueRestriction";
					_typeDescriptor.QualifiedName = "AbstractValueRestriction";
					_typeDescriptor.Description = "Restricts primitive values. A value is valid if all rules that are defined by this restriction evaluate to true.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractValueRestrictionHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// The local only serves as a handle for filling in the entry that AddNew has
					// just created on the descriptor.
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "Max";
					propertyDescriptor1.XsdName = "MAX";
					propertyDescriptor1.QualifiedName = "AbstractValueRestriction.max";
					propertyDescriptor1.Description = "Specifies the upper bounds for numeric values.";
					propertyDescriptor1.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ILimitValueHelper.TypeDescriptor);
					// A lower bound of 0 and an upper bound of 1 make Max optional and
					// single-valued; all five properties here use the same bounds.
					propertyDescriptor1.LowerMultiplicity = 0;
					propertyDescriptor1.UpperMultiplicity = 1;
					propertyDescriptor1.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor2.Name = "MaxLength";
					propertyDescriptor2.XsdName = "MAX-LENGTH";
					propertyDescriptor2.QualifiedName = "AbstractValueRestriction.maxLength";
					propertyDescriptor2.Description = "Specifies the maximum number of characters of textual values.";
					// Unlike Max and Min, MaxLength gets no TypeDescriptors entry, so its type
					// list stays as AddNew created it.
					propertyDescriptor2.LowerMultiplicity = 0;
					propertyDescriptor2.UpperMultiplicity = 1;
					propertyDescriptor2.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor3.Name = "Min";
					propertyDescriptor3.XsdName = "MIN";
					propertyDescriptor3.QualifiedName = "AbstractValueRestriction.min";
					propertyDescriptor3.Description = "Specifies the lower bounds for numeric values.";
					// Min reuses the same ILimitValueHelper descriptor object as Max, because that
					// getter returns its cached instance on every call after the first.
					propertyDescriptor3.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ILimitValueHelper.TypeDescriptor);
					propertyDescriptor3.LowerMultiplicity = 0;
					propertyDescriptor3.UpperMultiplicity = 1;
					propertyDescriptor3.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor4.Name = "MinLength";
					propertyDescriptor4.XsdName = "MIN-LENGTH";
					propertyDescriptor4.QualifiedName = "AbstractValueRestriction.minLength";
					propertyDescriptor4.Description = "Specifies the minimal number of characters of textual values.";
					propertyDescriptor4.LowerMultiplicity = 0;
					propertyDescriptor4.UpperMultiplicity = 1;
					propertyDescriptor4.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
					// Naming follows one pattern, for example Name Pattern, XsdName PATTERN and
					// QualifiedName AbstractValueRestriction.pattern. Multi-word names split at
					// the capitals, so MinLength becomes MIN-LENGTH and minLength.
					propertyDescriptor5.Name = "Pattern";
					propertyDescriptor5.XsdName = "PATTERN";
					propertyDescriptor5.QualifiedName = "AbstractValueRestriction.pattern";
					propertyDescriptor5.Description = "Defines the exact sequence of characters that are acceptable.";
					propertyDescriptor5.LowerMultiplicity = 0;
					propertyDescriptor5.UpperMultiplicity = 1;
					propertyDescriptor5.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
