using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// This class provides metadata about the interface IUnlimitedIntegerValueVariationPoint_MixedContentItem.
	/// It is used for simple type valueVariationPoint of complex type UnlimitedInteger.
	/// </summary>
	/// <remarks>
	/// The class represents element UnlimitedInteger with multiple mixed properties in Autosar XML. 
	/// </remarks>
	public class IUnlimitedIntegerValueVariationPoint_MixedContentItemHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Provides a descriptor that supplies metadata about the interface IUnlimitedIntegerValueVariationPoint_MixedContentItem.
		/// </summary>
		/// <value>The TypeDescriptor for the interface IUnlimitedIntegerValueVariationPoint_MixedContentItem.</value>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is stored first so that the self-entry below returns this
					// instance.
					_typeDescriptor = new TypeDescriptor(typeof(IUnlimitedIntegerValueVariationPoint_MixedContentItem));
					_typeDescriptor.XsdName = @"IUnlimitedIntegerValueVariationPoint_MixedContentItem";
					// The qualified name repeats the interface name instead of a shortened model
					// name.
					_typeDescriptor.QualifiedName = @"IUnlimitedIntegerValueVariationPoint_MixedContentItem";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					// Initialize interface realizations.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Only the self-entry and the base object interface are listed. No properties
					// are defined, so this descriptor has an empty property list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}
				return _typeDescriptor;
			}
		}
	}
}
