/*
 * Builds on first read, and then caches, the descriptor for a reference to an application error
 * domain. Its only property, Dest, must name exactly one target, described by
 * IApApplicationErrorDomainHelper. Reading this descriptor therefore builds the domain descriptor
 * and its realized interfaces first if they do not exist yet.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// A helper class providing the type descriptor for the  <see cref="IApApplicationErrorDomainObjectRef"/> interface.
	/// </summary>
	public class IApApplicationErrorDomainObjectRefHelper
	{
		/// <summary>
		/// Null until the first getter call, then the one shared instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;/// <summary>
		/// Provides a type descriptor for the  <see cref="IApApplicationErrorDomainObjectRef"/> interface.
		/// </summary>
		 public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					_typeDescriptor =  new TypeDescriptor(typeof (IApApplicationErrorDomainObjectRef));
					_typeDescriptor.XsdName = "IApApplicationErrorDomainObjectRef" ;
					_typeDescriptor.QualifiedName = "ApApplicationErrorDomainRef" ;

					_typeDescriptor.Description = @"Interface for object reference. Valid target types are:     ApApplicationErrorDomain";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Because the field is set, this read yields the instance under construction
					// and adds it to its own list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);


					// creating: Dest
					IPropertyDescriptor ip0 = _typeDescriptor.PropertyDescriptors.AddNew();
					ip0.Name = "Dest" ;
					ip0.XsdName = "DEST" ;

					ip0.Description = @"Attribute DEST.";
					// Reading the domain helper here builds the full domain descriptor if this is
					// its first use.
					ip0.TypeDescriptors.Add(IApApplicationErrorDomainHelper.TypeDescriptor);
					// Lower and upper 1: a domain reference always carries one Dest.
					ip0.LowerMultiplicity = 1;
					ip0.UpperMultiplicity = 1;
					ip0.LifeCycleStatus = "valid";

				}

				return _typeDescriptor;
			}
		}

	}
}
