/*
 * Builds and caches, on first read, the metadata descriptor for the IDefList interface. It links
 * five realized interface descriptors and defines one collection property, DefItems, whose
 * elements are described by the IDefItem descriptor. DefItems is the only property in these
 * descriptors that sets a latest binding time.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This meta-class represents the ability to express a list of definitions. Note that a definition list might be rendered similar to a labeled list but has a particular semantics to denote definitions.
	/// </summary>
	public class IDefListHelper
	{
		/// <summary>
		/// Cached descriptor. It is null until the first read of TypeDescriptor and set only in its
		/// getter.
		/// </summary>
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor for torneTec.DomainClasses.Autosar.V4xx.IDefList.
		/// </summary>
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor localTypeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(global::torneTec.DomainClasses.Autosar.V4xx.IDefList));
					// Caching first lets the self-lookup below return this object instead of
					// re-entering construction.
					_typeDescriptor = localTypeDescriptor;
					localTypeDescriptor.XsdName = "IDefList";
					localTypeDescriptor.QualifiedName = "DefList";
					localTypeDescriptor.Description = "This meta-class represents the ability to express a list of definitions. Note that a definition list might be rendered similar to a labeled list but has a particular semantics to denote definitions.";
					localTypeDescriptor.IsInterface = true;
					localTypeDescriptor.LifeCycleStatus = "valid";
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDefListHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPaginateableHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDocumentViewSelectableHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					localTypeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor result_Property = localTypeDescriptor.PropertyDescriptors.AddNew();
					result_Property.Name = "DefItems";
					result_Property.XsdName = "DEF-ITEM";
					result_Property.QualifiedName = "DefList.defItem";
					result_Property.Description = "This is one entry in the definition list.";
					// Reading IDefItemHelper.TypeDescriptor here may build the item descriptor on
					// the spot. Its own lazy getter handles that.
					result_Property.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDefItemHelper.TypeDescriptor);
					result_Property.LowerMultiplicity = 1;
					// int.MaxValue serves as the open upper bound. With a lower bound of 1, a list
					// of 3 items fits, while an empty list does not.
					result_Property.UpperMultiplicity = int.MaxValue;
					// The latest binding time is stored as the plain string "postBuild".
					result_Property.LatestBindingTime = "postBuild";
					result_Property.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
