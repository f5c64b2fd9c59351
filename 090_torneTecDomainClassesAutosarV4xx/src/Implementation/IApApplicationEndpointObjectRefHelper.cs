/*
 * Builds on first read, and then caches, the descriptor for a reference interface whose one
 * property, Dest, points at an application endpoint. Its QualifiedName ends in Ref, while XsdName
 * keeps the interface name with ObjectRef. Reading it also builds the endpoint descriptor through
 * IApApplicationEndpointHelper if that has not been built yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A helper class providing the type descriptor for the  <see cref="IApApplicationEndpointObjectRef"/> interface.
	/// </summary>
	public class IApApplicationEndpointObjectRefHelper
	{
		/// <summary>
		/// Single shared descriptor; stays null until the first read of TypeDescriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;/// <summary>
		/// Provides a type descriptor for the  <see cref="IApApplicationEndpointObjectRef"/> interface.
		/// </summary>
		 public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor =  new TypeDescriptor(typeof (IApApplicationEndpointObjectRef));
					_typeDescriptor.XsdName = "IApApplicationEndpointObjectRef" ;
					_typeDescriptor.QualifiedName = "ApApplicationEndpointRef" ;

					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ApApplicationEndpoint";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The field is already set, so this read returns the instance under
					// construction and lists it first among its own realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					// creating: Dest
					IPropertyDescriptor ip0 = _typeDescriptor.PropertyDescriptors.AddNew();
					ip0.Name = "Dest" ;
					ip0.XsdName = "DEST" ;

					ip0.Description = @"Attribute DEST.";
					// Dest accepts only the endpoint descriptor, the one target type named in the
					// description above.
					ip0.TypeDescriptors.Add(IApApplicationEndpointHelper.TypeDescriptor);
					// Lower and upper 1 make Dest mandatory and single: every reference of this
					// kind names exactly one endpoint.
					ip0.LowerMultiplicity = 1;
					ip0.UpperMultiplicity = 1;
					ip0.LifeCycleStatus = "valid";

				}

				return _typeDescriptor;
			}
		}

	}
}
