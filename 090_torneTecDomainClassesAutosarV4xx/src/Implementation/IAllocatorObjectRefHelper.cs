/*
 * Lazily builds and caches the descriptor for IAllocatorObjectRef, a reference type whose single
 * Dest property points at the Allocator descriptor. The first read fills in names, realized
 * interfaces and the property, and later reads return the cached object.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IAllocatorObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		
		
		
		public static ITypeDescriptor TypeDescriptor
		{
			
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned first, so that if IAllocatorHelper's build ever reaches back to
					// this getter it returns this instance instead of recursing.
					_typeDescriptor = new TypeDescriptor(typeof(IAllocatorObjectRef));
					
					_typeDescriptor.XsdName = @"IAllocatorObjectRef";
					
					_typeDescriptor.QualifiedName = @"AllocatorRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     Allocator";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid";

					//Inheritance (being part of ...)
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAllocatorObjectRefHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					{
						IPropertyDescriptor _dummy = _typeDescriptor.PropertyDescriptors.AddNew();
						{
							_dummy.Name = "Dest";
							// Dest sets no QualifiedName, unlike the properties of the other
							// descriptors.
							_dummy.XsdName = @"DEST";
							_dummy.Description = "Attribute DEST.";
							// Dest's type is the IAllocatorHelper descriptor, so the first read
							// here also builds that one if it has not been built yet.
							_dummy.TypeDescriptors.Add(IAllocatorHelper.TypeDescriptor);
							// A range of 1 to 1 makes Dest required and single, unlike the
							// optional 0..1 properties elsewhere.
							_dummy.LowerMultiplicity = 1;
							_dummy.UpperMultiplicity = 1;
							_dummy.LifeCycleStatus = @"valid";
						}
					}
				}
				return _typeDescriptor;
			}
		}

	}
}
