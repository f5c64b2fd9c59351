/*
 * Describes the type that maps a CryptoProvider to a set of ArtifactChecksums, as a lazily built
 * descriptor cached in a static field. It declares two references: an unbounded list of
 * ArtifactChecksum references and an optional single CryptoProvider reference. The list's element
 * type comes from IArtifactChecksumObjectRefHelper, whose Dest property in turn reads
 * IArtifactChecksumHelper. A first read here therefore builds those two descriptors as well if
 * they are not cached yet.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Represents the helper instance for
	/// <see cref="IArtifactChecksumToCryptoProviderMapping" />.
	/// </summary>
	public class IArtifactChecksumToCryptoProviderMappingHelper
	{
		/// <summary>
		/// TypeDescriptor for <see cref="IArtifactChecksumToCryptoProviderMapping" />.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor" /> for <see cref="IArtifactChecksumToCryptoProviderMapping" />.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// The field is set before any member is filled in, so the self-reference at
					// the head of the realized interface list gets this instance back instead of
					// starting a new build.
					_typeDescriptor = new TypeDescriptor(typeof(IArtifactChecksumToCryptoProviderMapping));
					_typeDescriptor.XsdName = "IArtifactChecksumToCryptoProviderMapping";
					_typeDescriptor.QualifiedName = "ArtifactChecksumToCryptoProviderMapping";
					_typeDescriptor.Description = "This meta-class provides the ability to associate a CryptoProvider with a collection of the checksums computed for artifacts.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// Thirteen realized interface descriptors are added, the first being this
					// descriptor itself; IHasVariationPointHelper comes last in this list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IFunctionalClusterInteractsWithFunctionalClusterMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDeploymentElementHelper.TypeDescriptor);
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
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ArtifactChecksumRefs";
					propertyDescriptor.XsdName = "ARTIFACT-CHECKSUM-REFS";
					propertyDescriptor.QualifiedName = "ArtifactChecksumToCryptoProviderMapping.artifactChecksum";
					propertyDescriptor.Description = "This reference identifies the collection of ArtifactChecksums associated with the corresponding CryptoProvider.";
					// The element type is the reference descriptor, not IArtifactChecksumHelper's
					// descriptor directly, so each entry in the list is a reference whose Dest
					// points at a checksum.
					propertyDescriptor.TypeDescriptors.Add(IArtifactChecksumObjectRefHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					// The list is unbounded but, unlike the splitable lists in
					// GalroDorSystemHelper, gets no Splitkey or binding time.
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "CryptoProviderRef";
					propertyDescriptor1.XsdName = "CRYPTO-PROVIDER-REF";
					propertyDescriptor1.QualifiedName = "ArtifactChecksumToCryptoProviderMapping.cryptoProvider";
					propertyDescriptor1.Description = "This reference identifies the applicable CryptoProvider.";
					// The CryptoProvider descriptor comes from a helper whose getter runs here
					// during the first build.
					propertyDescriptor1.TypeDescriptors.Add(ICryptoProviderObjectRefHelper.TypeDescriptor);
					propertyDescriptor1.LowerMultiplicity = 0;
					// Bounds of 0 and 1 make the provider reference optional and single-valued.
					propertyDescriptor1.UpperMultiplicity = 1;
					propertyDescriptor1.LifeCycleStatus = "valid";
				}
				// Returns the cached instance, whether this read built it or an earlier one did.
				return _typeDescriptor;
			}
		}
	}
}
