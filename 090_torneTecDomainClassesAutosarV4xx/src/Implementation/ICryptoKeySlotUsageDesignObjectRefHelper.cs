/*
 * Builds and caches the shared descriptor for the reference type whose target is a key slot usage
 * design. It records the names, the reference interfaces the type realizes and one property for
 * the target. The first read creates the descriptor, and every later read returns that same
 * instance.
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
	/// Helper class for managing instances of ICryptoKeySlotUsageDesignObjectRef interface.
	/// </summary>
	[DebuggerStepThrough()]
	public class ICryptoKeySlotUsageDesignObjectRefHelper
	{
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns a TypeDescriptor for ICryptoKeySlotUsageDesignObjectRef interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// Stored before the additions below, so the self-read two lines down returns
					// this object rather than starting a new build.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoKeySlotUsageDesignObjectRef));
					_typeDescriptor.XsdName = "ICryptoKeySlotUsageDesignObjectRef";
					_typeDescriptor.QualifiedName = "CryptoKeySlotUsageDesignRef";
					_typeDescriptor.Description = "Interface for object reference. Valid target types are:     CryptoKeySlotUsageDesign";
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
					pd1.TypeDescriptors.Add(ICryptoKeySlotUsageDesignHelper.TypeDescriptor);
					// Bounds of 1 and 1 mark the target as required and single: a reference of
					// this type has exactly one destination.
					pd1.LowerMultiplicity = 1;
					pd1.UpperMultiplicity = 1;
					pd1.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
