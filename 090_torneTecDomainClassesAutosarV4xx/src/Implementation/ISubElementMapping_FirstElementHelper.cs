/*
 * Builds and caches, on first read, a descriptor for ISubElementMapping_FirstElement. This is a
 * choice-collection element interface that declares no properties of its own. It only lists the
 * interfaces it realizes: itself, SubElementRef, AutosarObject and HasVariationPoint.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;
	using System.Runtime.CompilerServices;

	/// <summary />
	public class ISubElementMapping_FirstElementHelper
	{
		private static ITypeDescriptor _typeDescriptor;

		/// <summary />
		public static ITypeDescriptor TypeDescriptor
		{
			[MethodImpl(MethodImplOptions.AggressiveInlining)]
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor = new TypeDescriptor(typeof(ISubElementMapping_FirstElement));
					_typeDescriptor.XsdName = "ISubElementMapping_FirstElement";
					// Unlike the first four descriptors here, XsdName and QualifiedName are
					// identical, and both keep the leading I.
					_typeDescriptor.QualifiedName = "ISubElementMapping_FirstElement";
					_typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationCompositeDataTypeSubElementRef     ImplementationDataTypeSubElementRef";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Each of the three helper descriptors read below is built on demand if this
					// is its first use.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(_typeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ISubElementRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
				}

				return _typeDescriptor;
			}
		}
	}
}
