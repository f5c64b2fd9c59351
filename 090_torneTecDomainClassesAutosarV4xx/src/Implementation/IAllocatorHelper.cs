/*
 * Lazily builds and caches one descriptor for the IAllocator interface: first its names,
 * description and status, then the descriptors of the interfaces it realizes, then its two
 * properties. The first read of TypeDescriptor does this work and stores the result in the static
 * field, and every later read returns that stored object. Because the realized-interface list is
 * filled by calling other helpers' getters, the first access here can start their builds too.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAllocatorHelper
	{
		/// <summary>
		/// Null until the first read; never cleared here, so the built descriptor is shared for the
		/// rest of the process.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		
		
		public static ITypeDescriptor TypeDescriptor
		{
			
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the lists are filled, so any getter that loops back here during
					// the build returns this instance rather than recursing again.
					_typeDescriptor = new TypeDescriptor(typeof(IAllocator));
					
					_typeDescriptor.XsdName = @"IAllocator";
					
					_typeDescriptor.QualifiedName = @"Allocator";
					_typeDescriptor.Description = "This meta-class represents the ability to specify an optional custom C++ allocator for a C++ type which may dynamically grow beyond its initial allocated size during its lifetime. Any storage principles are defined in the implementation of the allocator itself, which should implement the ISO C++ std::allocator_traits interface.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					//Inheritance (being part of ...)
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAllocatorHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "HeaderFile";
							_dummy.XsdName = @"HEADER-FILE";
							_dummy.QualifiedName = @"Allocator.headerFile";
							_dummy.Description = "Configuration of the Header File with the custom class declaration";
							// HeaderFile is optional and single (0..1) and gets no element type
							// descriptor.
							_dummy.LowerMultiplicity = 0;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "Namespaces";
							_dummy.XsdName = @"NAMESPACES";
							_dummy.QualifiedName = @"Allocator.namespace";
							_dummy.Description = "This aggregation allows for the definition of a namespace of an Allocator.";
							// Entries of Namespaces are described by the ISymbolPropsHelper
							// descriptor, whose build runs here if it has not run yet.
							_dummy.TypeDescriptors.Add(ISymbolPropsHelper.TypeDescriptor);
							_dummy.LowerMultiplicity = 0;
							// int.MaxValue serves as the open upper bound, so 0..int.MaxValue
							// allows any number of entries, including none; IsOrdered records that
							// their sequence matters.
							_dummy.UpperMultiplicity = int.MaxValue;
							_dummy.IsOrdered = true;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
				}
				return _typeDescriptor;
			}
		}

	}
}
