/*
 * Builds and caches, on first read, the descriptor for the reference interface that targets an
 * application endpoint. It realizes itself plus three reference and object interfaces and declares
 * one required Dest property. Reading it also builds IApplicationEndpointHelper's descriptor,
 * including all ten of its properties.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Provides information about the object type IApplicationEndpointObjectRef.
	/// </summary>
	public class IApplicationEndpointObjectRefHelper
	{
		
		/// <summary>
		/// Null until the first read; afterwards it holds the cached descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Gets the type descriptor server for this type.
		/// </summary>
		public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Set before the Adds so that the self reference below finds it and does not
					// recurse.
					_typeDescriptor = new TypeDescriptor(typeof(IApplicationEndpointObjectRef));
					_typeDescriptor.XsdName = "IApplicationEndpointObjectRef";
					_typeDescriptor.QualifiedName="ApplicationEndpointRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     ApplicationEndpoint";
					_typeDescriptor.IsInterface=true;
					_typeDescriptor.LifeCycleStatus="valid";

					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor iPropertyDescriptorDest;
					iPropertyDescriptorDest = _typeDescriptor.PropertyDescriptors.AddNew();
					iPropertyDescriptorDest.Name = "Dest";
					iPropertyDescriptorDest.XsdName = "DEST";
					iPropertyDescriptorDest.Description = "Attribute DEST.";
					// Dest has a single allowed target type here, unlike the five in the
					// application data type reference. Reading it builds the endpoint descriptor
					// if that has not happened yet.
					iPropertyDescriptorDest.TypeDescriptors.Add(IApplicationEndpointHelper.TypeDescriptor);
					// A lower and upper multiplicity of 1 makes the target required and single.
					iPropertyDescriptorDest.LowerMultiplicity=1;
					iPropertyDescriptorDest.UpperMultiplicity=1;
					iPropertyDescriptorDest.LifeCycleStatus="valid";

				}
				return _typeDescriptor;
			}
		}
		
	}
	
}
