/*
 * Builds on first read, and then caches, the descriptor for a reference to an application error
 * set. Its only property, Dest, must name one target described by IApApplicationErrorSetHelper. A
 * first read therefore builds the set descriptor and the whole chain of error descriptors it
 * depends on.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A helper class providing the type descriptor for the  <see cref="IApApplicationErrorSetObjectRef"/> interface.
	/// </summary>
	public class IApApplicationErrorSetObjectRefHelper
	{
		/// <summary>
		/// Null until first use, then the single shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;/// <summary>
		/// Provides a type descriptor for the  <see cref="IApApplicationErrorSetObjectRef"/> interface.
		/// </summary>
		 public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor =  new TypeDescriptor(typeof (IApApplicationErrorSetObjectRef));
					_typeDescriptor.XsdName = "IApApplicationErrorSetObjectRef" ;
					_typeDescriptor.QualifiedName = "ApApplicationErrorSetRef" ;

					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ApApplicationErrorSet";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// The already-set field makes this read return the instance being built, which
					// becomes its own first realized interface.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					// creating: Dest
					IPropertyDescriptor ip0 = _typeDescriptor.PropertyDescriptors.AddNew();
					ip0.Name = "Dest" ;
					ip0.XsdName = "DEST" ;

					ip0.Description = @"Attribute DEST.";
					// Dest accepts only the error set descriptor.
					ip0.TypeDescriptors.Add(IApApplicationErrorSetHelper.TypeDescriptor);
					// Lower and upper 1: a set reference always names exactly one set.
					ip0.LowerMultiplicity = 1;
					ip0.UpperMultiplicity = 1;
					ip0.LifeCycleStatus = "valid";

				}

				return _typeDescriptor;
			}
		}

	}
}
