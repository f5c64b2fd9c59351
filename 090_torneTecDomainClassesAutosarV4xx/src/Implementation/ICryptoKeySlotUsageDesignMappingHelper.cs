/*
 * Builds, on first request, the metadata record for the interface that maps a key slot usage
 * design to a port prototype, and then serves that same record on every later request. The getter
 * creates the descriptor and stores it in the static field at once. It then sets the names, lists
 * the interfaces the type realizes and adds two optional reference properties. Each property
 * points to a descriptor obtained from another helper's getter.
 */
using System.Diagnostics;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for managing instances of ICryptoKeySlotUsageDesignMapping interface.
	/// </summary>
	[DebuggerStepThrough()]
	public class ICryptoKeySlotUsageDesignMappingHelper
	{
		/// <summary>
		/// Cache for the descriptor. It is null until the first read of TypeDescriptor and
		/// afterwards holds the one shared instance.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns a TypeDescriptor for ICryptoKeySlotUsageDesignMapping interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Only the first read builds the descriptor; later reads go straight to the
				// return. Any change a caller makes to the returned object is therefore seen by
				// every other caller.
				if ((_typeDescriptor == null))
				{
					// Assigned before anything else, so the self-reference below, and any helper
					// that reads this property again during setup, gets this instance instead of
					// recursing without end.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoKeySlotUsageDesignMapping));
					_typeDescriptor.XsdName = "ICryptoKeySlotUsageDesignMapping";
					_typeDescriptor.QualifiedName = "CryptoKeySlotUsageDesignMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to map a CryptoKeySlotUsageDesign (on the system design level) to a PortPrototype (on the application design level).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Reading the property here re-enters the getter, finds the field already set
					// and returns the same object. The descriptor therefore lists itself first
					// among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd1.Name = "CryptoKeySlotUsageDesignRef";
					pd1.XsdName = "CRYPTO-KEY-SLOT-USAGE-DESIGN-REF";
					pd1.QualifiedName = "CryptoKeySlotUsageDesignMapping.cryptoKeySlotUsageDesign";
					pd1.Description = "This reference identifies the applicable CryptoKeySlotUsageDesign on system design level.";
					pd1.TypeDescriptors.Add(ICryptoKeySlotUsageDesignObjectRefHelper.TypeDescriptor);
					// A lower bound of 0 and an upper bound of 1 make the reference optional and
					// single-valued. pd2 below uses the same bounds.
					pd1.LowerMultiplicity = 0;
					pd1.UpperMultiplicity = 1;
					pd1.LifeCycleStatus = "valid";
					IPropertyDescriptor pd2 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd2.Name = "PortPrototypeRef";
					pd2.XsdName = "PORT-PROTOTYPE-REF";
					pd2.QualifiedName = "CryptoKeySlotUsageDesignMapping.portPrototype";
					pd2.Description = "This reference identifies the applicable PortPrototype on application design level.";
					pd2.TypeDescriptors.Add(IRPortPrototypeObjectRefHelper.TypeDescriptor);
					pd2.LowerMultiplicity = 0;
					pd2.UpperMultiplicity = 1;
					pd2.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
