/*
 * Builds and caches the descriptor for the reference type whose target is a key slot user design.
 * It has the reference interfaces and one required destination property. The first read builds it,
 * and each later read returns that instance.
 */
using System;
using System.Diagnostics;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for managing instances of ICryptoKeySlotUserDesignObjectRef interface.
	/// </summary>
	[DebuggerStepThrough()]
	public class ICryptoKeySlotUserDesignObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns a TypeDescriptor for ICryptoKeySlotUserDesignObjectRef interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// Assigned before the self-add below so that re-entering the getter finds a
					// value and stops.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoKeySlotUserDesignObjectRef));
					_typeDescriptor.XsdName = "ICryptoKeySlotUserDesignObjectRef";
					_typeDescriptor.QualifiedName = "CryptoKeySlotUserDesignRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     CryptoKeySlotUserDesign";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IRefHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd1.Name = "Dest";
					pd1.XsdName = "DEST";
					pd1.Description = "Attribute DEST.";
					// Reading the user design helper builds that descriptor too if needed. Its own
					// build reads the usage design helper for its collection property.
					pd1.TypeDescriptors.Add(ICryptoKeySlotUserDesignHelper.TypeDescriptor);
					// Exactly one destination: both bounds are 1, so the target is mandatory and
					// cannot repeat.
					pd1.LowerMultiplicity = 1;
					pd1.UpperMultiplicity = 1;
					pd1.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
