/*
 * Builds and caches the metadata descriptor for the IDataFormatTailoring interface, which realizes
 * itself and IAutosarObject and has two collection properties. ClassTailorings accepts abstract or
 * concrete class tailorings, and ConstraintTailorings accepts constraint tailorings. Both
 * collections allow any number of entries, including none. The allowed element types come from
 * other helpers' TypeDescriptor getters, which build those descriptors on first use.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides static methods and properties for the type "IDataFormatTailoring".
	/// </summary>
	public class IDataFormatTailoringHelper
	{
		/// <summary>
		/// Cache that stays null until the first read of TypeDescriptor.
		/// </summary>
		private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns the <see cref="torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor" /> for type "IDataFormatTailoring".
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the self-reference below, so that read returns this instance
					// instead of rebuilding.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor((typeof(torneTec.DomainClasses.Autosar.V4xx.IDataFormatTailoring)));
					_typeDescriptor.XsdName = "IDataFormatTailoring";
					_typeDescriptor.QualifiedName = "DataFormatTailoring";
					_typeDescriptor.Description = "This class collects all rules that tailor the AUTOSAR templates for a specific data exchange point.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IDataFormatTailoringHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// The property name is plural, while the qualified name keeps the singular
					// classTailoring. Each string is matched exactly as written.
					propertyDescriptor.Name = "ClassTailorings";
					propertyDescriptor.XsdName = "CLASS-TAILORINGS";
					propertyDescriptor.QualifiedName = "DataFormatTailoring.classTailoring";
					propertyDescriptor.Description = "Specification of tailorings of Meta Classes";
					// Two element types are allowed, the same pair named in the
					// IDataFormatTailoring_ClassTailoring description.
					propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractClassTailoringHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConcreteClassTailoringHelper.TypeDescriptor);
					// A lower bound of 0 allows an empty collection, and an upper bound of
					// int.MaxValue leaves the count effectively unlimited.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";
						
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ConstraintTailorings";
					propertyDescriptor.XsdName = "CONSTRAINT-TAILORINGS";
					propertyDescriptor.QualifiedName = "DataFormatTailoring.constraintTailoring";
					propertyDescriptor.Description = "Specification of tailorings of Constraints that are not explicitly owned by any Meta-Class";
					// This collection accepts only constraint tailorings.
					propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IConstraintTailoringHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";
						
				}
				return _typeDescriptor;
			}
		}
	}
}
