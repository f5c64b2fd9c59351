/*
 * Lazily builds and caches the descriptor for the SOME/IP service version interface type, which
 * realizes only itself and the basic object interface and has two optional single-valued
 * properties, MajorVersion and MinorVersion. ISomeipServiceInterfaceDeploymentHelper uses this
 * descriptor as the type of its ServiceInterfaceVersion property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	#region ISomeipServiceVersionHelper
	
	/// <summary>
	/// Helper class providing constant type informations for class ISomeipServiceVersion.
	/// </summary>
	public class ISomeipServiceVersionHelper
	{
		//--------------- properties ---------------

		static ITypeDescriptor _typeDescriptor; // the type descriptor

		/// <summary>Gets the type descriptor. The method ensures a prepared descriptor that is fully initialized.</summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The first read builds the descriptor; later reads, including the one just below
				// during building, return the cached one.
				if(_typeDescriptor==null) // ensure a prepared descriptor
				{
					_typeDescriptor = new TypeDescriptor(typeof(ISomeipServiceVersion));
					_typeDescriptor.XsdName = "ISomeipServiceVersion";
					_typeDescriptor.QualifiedName = "SomeipServiceVersion";
					_typeDescriptor.Description = "This meta-class represents the ability to describe a version of a SOME/IP Service.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = @"valid"; 

				
					// The self-reference resolves to the object just assigned to the field, making
					// it its own first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"MajorVersion";
						desc.XsdName = @"MAJOR-VERSION";
						desc.QualifiedName = @"SomeipServiceVersion.majorVersion";
						desc.Description = @"Major Version of the ServiceInterface.";
						desc.LowerMultiplicity = 0;
						// Both version parts carry no type descriptor here and may each be absent,
						// so a version can hold a major part without a minor one.
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
					{
						// IPropertyDescriptor 
						IPropertyDescriptor desc = _typeDescriptor.PropertyDescriptors.AddNew();
						desc.Name = @"MinorVersion";
						desc.XsdName = @"MINOR-VERSION";
						desc.QualifiedName = @"SomeipServiceVersion.minorVersion";
						desc.Description = @"Minor Version of the ServiceInterface.";
						desc.LowerMultiplicity = 0;
						desc.UpperMultiplicity = 1;
						desc.LifeCycleStatus = @"valid";
					}
				} // if
				return _typeDescriptor; // the completed and initialized one
			}
		}
	}
	#endregion
}
