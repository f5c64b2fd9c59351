/*
 * Builds on first read, and then caches, the descriptor for a reference to an application error.
 * Its only property, Dest, must name one target described by IApApplicationErrorHelper. A first
 * read thus builds the error descriptor and, through it, the domain reference and domain
 * descriptors.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A helper class providing the type descriptor for the  <see cref="IApApplicationErrorObjectRef"/> interface.
	/// </summary>
	public class IApApplicationErrorObjectRefHelper
	{
		/// <summary>
		/// Null until the getter first runs, then reused.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;/// <summary>
		/// Provides a type descriptor for the  <see cref="IApApplicationErrorObjectRef"/> interface.
		/// </summary>
		 public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor =  new TypeDescriptor(typeof (IApApplicationErrorObjectRef));
					_typeDescriptor.XsdName = "IApApplicationErrorObjectRef" ;
					_typeDescriptor.QualifiedName = "ApApplicationErrorRef" ;

					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ApApplicationError";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The field is already assigned, so the self-read adds this same instance
					// without recursing.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					// creating: Dest
					IPropertyDescriptor ip0 = _typeDescriptor.PropertyDescriptors.AddNew();
					ip0.Name = "Dest" ;
					ip0.XsdName = "DEST" ;

					ip0.Description = @"Attribute DEST.";
					// Dest accepts only the application error descriptor.
					ip0.TypeDescriptors.Add(IApApplicationErrorHelper.TypeDescriptor);
					// Lower and upper 1 make Dest required and single.
					ip0.LowerMultiplicity = 1;
					ip0.UpperMultiplicity = 1;
					ip0.LifeCycleStatus = "valid";

				}

				return _typeDescriptor;
			}
		}

	}
}
