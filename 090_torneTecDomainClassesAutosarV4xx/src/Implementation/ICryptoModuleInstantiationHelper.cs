/*
 * Lazily builds the metadata for the crypto module instantiation interface, which describes crypto
 * stack configuration on one machine, and caches it. It realizes module-instantiation and
 * structure-element interfaces rather than the packageable-element chain used by the design types
 * above. It declares three collection properties, for certificate-to-key-slot mappings,
 * certificates and providers. Each property is unbounded and splittable with its own key, and each
 * takes its element descriptor from another helper on demand.
 */
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Helper class for managing instances of ICryptoModuleInstantiation interface.
	/// </summary>
	[DebuggerStepThrough()]
	public class ICryptoModuleInstantiationHelper
	{
		/// <summary>
		/// Shared cache; null only until the first read completes the assignment below.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		
		/// <summary>
		/// Returns a TypeDescriptor for ICryptoModuleInstantiation interface.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The build happens only when the cache is empty. Otherwise the stored descriptor
				// is returned as is.
				if ((_typeDescriptor == null))
				{
					// Stored before the property and interface records are added, so the self-read
					// below returns this object and ends the recursion.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ICryptoModuleInstantiation));
					_typeDescriptor.XsdName = "ICryptoModuleInstantiation";
					_typeDescriptor.QualifiedName = "CryptoModuleInstantiation";
					_typeDescriptor.Description = "This meta-class defines the configuration for the Crypto stack on a specific machine.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Re-entering the getter here yields the instance just stored, so the
					// descriptor names itself among its realized interfaces.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(INonOsModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAdaptiveModuleInstantiationHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor pd1 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd1.Name = "CertificateToKeySlotMappings";
					pd1.XsdName = "CERTIFICATE-TO-KEY-SLOT-MAPPINGS";
					pd1.QualifiedName = "CryptoModuleInstantiation.certificateToKeySlotMapping";
					pd1.Description = "List of CryptoCertificateToCryptoKeySlotMappings available in the CryptoStack.";
					// Reading the mapping helper may trigger that helper's own first-time build.
					pd1.TypeDescriptors.Add(ICryptoCertificateToCryptoKeySlotMappingHelper.TypeDescriptor);
					pd1.LowerMultiplicity = 0;
					// A lower bound of 0 and an upper bound of int.MaxValue let the list be empty
					// or hold any number of mappings. pd2 and pd3 use the same bounds.
					pd1.UpperMultiplicity = int.MaxValue;
					pd1.IsSplitable = true;
					// This split key is the role name alone, while the keys for certificates and
					// providers below append .shortName to theirs.
					pd1.Splitkey = "certificateToKeySlotMapping";
					pd1.LifeCycleStatus = "valid";
					IPropertyDescriptor pd2 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd2.Name = "CryptoCertificates";
					pd2.XsdName = "CRYPTO-CERTIFICATES";
					pd2.QualifiedName = "CryptoModuleInstantiation.cryptoCertificate";
					pd2.Description = "List of CryptoCertificates managed in the CryptoStack";
					pd2.TypeDescriptors.Add(ICryptoCertificateHelper.TypeDescriptor);
					pd2.LowerMultiplicity = 0;
					pd2.UpperMultiplicity = int.MaxValue;
					pd2.IsSplitable = true;
					// Certificates are split on their short name, recorded as the path
					// cryptoCertificate.shortName.
					pd2.Splitkey = "cryptoCertificate.shortName";
					pd2.LifeCycleStatus = "valid";
					IPropertyDescriptor pd3 = _typeDescriptor.PropertyDescriptors.AddNew();
					pd3.Name = "CryptoProviders";
					pd3.XsdName = "CRYPTO-PROVIDERS";
					pd3.QualifiedName = "CryptoModuleInstantiation.cryptoProvider";
					pd3.Description = "List of CryptoProviders provided by the CryptoStack";
					pd3.TypeDescriptors.Add(ICryptoProviderHelper.TypeDescriptor);
					pd3.LowerMultiplicity = 0;
					pd3.UpperMultiplicity = int.MaxValue;
					pd3.IsSplitable = true;
					// Providers are split on their short name, following the same pattern as the
					// certificates above.
					pd3.Splitkey = "cryptoProvider.shortName";
					pd3.LifeCycleStatus = "valid";
				}

				return _typeDescriptor;
			}
		}
	}
}
