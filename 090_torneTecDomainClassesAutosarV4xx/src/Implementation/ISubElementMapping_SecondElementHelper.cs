/*
 * Builds on first read, then caches, the descriptor for ISubElementMapping_SecondElement. It has
 * the same description, lifecycle status and realized interfaces as the first-element descriptor,
 * but its own CLR type and names.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Runtime.CompilerServices;

	/// <summary />
	public class ISubElementMapping_SecondElementHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		/// <summary />
		public static ITypeDescriptor TypeDescriptor
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				// With no property descriptors to add, the build only sets names, flags and the
				// four-entry interface list.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ISubElementMapping_SecondElement));
					_typeDescriptor.XsdName = "ISubElementMapping_SecondElement";
					_typeDescriptor.QualifiedName = "ISubElementMapping_SecondElement";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationCompositeDataTypeSubElementRef     ImplementationDataTypeSubElementRef";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISubElementRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}

				// The returned object is this helper's own cached instance, separate from the
				// first-element descriptor even though their contents match.
				return _typeDescriptor;
			}
		}
	}
}
