/*
 * Builds, on first request, the descriptor for the interface that maps a key slot user design to a
 * process design, and caches it in the static field. Later requests return the same instance. The
 * build sets the names and realized interfaces, then adds two optional single references. Their
 * target descriptors come from other helpers, and reading those helpers may start further lazy
 * builds in turn.
 */
using System.Diagnostics;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for managing instances of ICryptoKeySlotUserDesignMapping interface.
	/// </summary>
	[DebuggerStepThrough()]
	public class ICryptoKeySlotUserDesignMappingHelper
	{
		/// <summary>
		/// Holds the shared descriptor once built; null means the next read of TypeDescriptor will
		/// build it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns a TypeDescriptor for ICryptoKeySlotUserDesignMapping interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// Set first, so that re-reading TypeDescriptor during the rest of this block
					// returns this object rather than creating another.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoKeySlotUserDesignMapping));
					_typeDescriptor.XsdName = "ICryptoKeySlotUserDesignMapping";
					_typeDescriptor.QualifiedName = "CryptoKeySlotUserDesignMapping";
					_typeDescriptor.Description = "This meta-class represents the ability to map a CryptoKeySlotUserDesign (on the system design level) to a Executable (on the application design level).";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The getter runs again here but returns the already stored instance, so the
					// descriptor lists itself among the interfaces it realizes.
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
					pd1.Name = "CryptoKeySlotUserDesignRef";
					pd1.XsdName = "CRYPTO-KEY-SLOT-USER-DESIGN-REF";
					pd1.QualifiedName = "CryptoKeySlotUserDesignMapping.cryptoKeySlotUserDesign";
					pd1.Description = "This reference identifies the applicable CryptoKeySlotUserDesign on system design level.";
					// Reading this helper builds the user design reference descriptor if needed.
					// That build reads the user design helper, which in turn reads the usage
					// design helper, so a single read here can start a chain of builds.
					pd1.TypeDescriptors.Add(ICryptoKeySlotUserDesignObjectRefHelper.TypeDescriptor);
					pd1.LowerMultiplicity = 0;
					pd1.UpperMultiplicity = 1;
					pd1.LifeCycleStatus = "valid";
					IPropertyDescriptor pd2 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd2.Name = "ProcessDesignRef";
					pd2.XsdName = "PROCESS-DESIGN-REF";
					pd2.QualifiedName = "CryptoKeySlotUserDesignMapping.processDesign";
					pd2.Description = "This reference identifies the applicable ProcessDesign.";
					pd2.TypeDescriptors.Add(IProcessDesignObjectRefHelper.TypeDescriptor);
					// Optional and single-valued, like pd1: at most one process design is
					// referenced.
					pd2.LowerMultiplicity = 0;
					pd2.UpperMultiplicity = 1;
					pd2.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
