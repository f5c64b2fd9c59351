/*
 * Creates and caches on first read the descriptor for
 * IBooleanValueVariationPoint_MixedContentItem, the shared interface for items in a choice
 * collection. It is marked as an interface that realizes itself and IAutosarObject. It declares no
 * properties, and the permitted element types appear only in its description text.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IBooleanValueVariationPoint_MixedContentItemHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// create the ITypeDescriptor for IBooleanValueVariationPoint_MixedContentItem
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(IBooleanValueVariationPoint_MixedContentItem));
					_typeDescriptor.XsdName = "IBooleanValueVariationPoint_MixedContentItem";
					_typeDescriptor.QualifiedName = "IBooleanValueVariationPoint_MixedContentItem";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     SwSystemconstSyscStringSyscStringObjectRef     SwSystemconstSyscSyscObjectRef     StringObject";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// This returns the instance already stored in the field, so no recursion
					// occurs.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
				}

				return _typeDescriptor;
			}
		}
	}
}
