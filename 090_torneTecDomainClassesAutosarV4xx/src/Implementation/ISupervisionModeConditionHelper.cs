/*
 * Builds a metadata descriptor for the ISupervisionModeCondition interface on first read, caches
 * it, and returns the same instance on every later read. The descriptor records XSD and qualified
 * names, the interfaces it realizes and one collection property. That property's element type
 * comes from another helper's descriptor, so the first read here may also build that helper's
 * descriptor.
 */
#pragma warning disable 1591
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// This element defines a SupervisionModeCondition in the context of platform health management contribution.
	/// </summary>
	public class ISupervisionModeConditionHelper
	{
		
		/// <summary>
		/// Stays null until the getter first runs, then holds the single shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before any further setup. The self-reference below, and any
					// helper that reads this descriptor back while it is being built, then get
					// this same partly filled instance instead of recursing without end.
					_typeDescriptor = new TypeDescriptor(typeof(ISupervisionModeCondition));
					_typeDescriptor.XsdName = "ISupervisionModeCondition";
					_typeDescriptor.QualifiedName = "SupervisionModeCondition";
					_typeDescriptor.Description = @"This element defines a SupervisionModeCondition in the context of platform health management contribution.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// This reads the property that is still being built. Because the field is
					// already set, the descriptor adds itself as its first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "StateReferences";
					propertyDescriptor.XsdName = "STATE-REFERENCES";
					propertyDescriptor.QualifiedName = @"SupervisionModeCondition.stateReference";
					propertyDescriptor.Description = @"Collection of stateReferences.";
					propertyDescriptor.TypeDescriptors.Add(IFunctionGroupPhmStateReferenceHelper.TypeDescriptor);
					// Zero to int.MaxValue marks an optional list with no upper bound on its
					// number of entries.
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
#pragma warning restore 1591
