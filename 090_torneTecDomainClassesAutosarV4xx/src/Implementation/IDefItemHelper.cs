/*
 * Lazily builds and caches the metadata descriptor for the IDefItem interface, one entry of a
 * definition list. The descriptor links eight realized interface descriptors, including
 * paginateable, view-selectable, referrable and variation-point descriptors. It then describes two
 * properties: an optional help entry and a required definition body.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This represents an entry in a definition list. The defined item is specified using shortName and longName.
	/// </summary>
	public class IDefItemHelper
	{
		/// <summary>
		/// Cached descriptor. It is null until the first TypeDescriptor read and assigned only by
		/// that getter.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor for torneTec.DomainClasses.Autosar.V4xx.IDefItem.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor localTypeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDefItem));
					// The field is set before the descriptor is populated. This allows the
					// self-reference below to return this object, and it cuts any cycle through
					// helpers such as IDefListHelper, whose DefItems property points back to this
					// descriptor.
					_typeDescriptor = localTypeDescriptor;
					localTypeDescriptor.XsdName = "IDefItem";
					localTypeDescriptor.QualifiedName = "DefItem";
					localTypeDescriptor.Description = "This represents an entry in a definition list. The defined item is specified using shortName and longName.";
					localTypeDescriptor.IsInterface = true;
					localTypeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself first, then the remaining realized interface
					// descriptors, each obtained from its helper's getter.
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDefItemHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPaginateableHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentViewSelectableHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property.Name = "HelpEntry";
					result_Property.XsdName = "HELP-ENTRY";
					result_Property.QualifiedName = "DefItem.helpEntry";
					result_Property.Description = "This specifies an entry point in an online help system to be linked with the parent class. The syntax shall be defined by the applied help system respectively help system generator.";
					result_Property.LowerMultiplicity = 0;
					// HelpEntry is optional (0..1) and carries no value type descriptor, so only
					// its multiplicity is recorded.
					result_Property.UpperMultiplicity = 1;
					result_Property.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property2 = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property2.Name = "Def";
					result_Property2.XsdName = "DEF";
					result_Property2.QualifiedName = "DefItem.def";
					result_Property2.Description = "This represents the definition part of the DefItem.";
					// Def is restricted to documentation block values.
					result_Property2.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentationBlockHelper.TypeDescriptor);
					// Def is mandatory and single (1..1), so a DefItem without a definition body
					// falls outside these bounds.
					result_Property2.LowerMultiplicity = 1;
					result_Property2.UpperMultiplicity = 1;
					result_Property2.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
