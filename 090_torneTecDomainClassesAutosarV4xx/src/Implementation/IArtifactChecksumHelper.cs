/*
 * Describes the IArtifactChecksum type through a lazily built, cached type descriptor with two
 * optional scalar properties, ChecksumValue and Uri. IArtifactChecksumObjectRefHelper reuses this
 * descriptor as the element type of its Dest property, so building that helper's descriptor also
 * builds this one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Represents the helper instance for <see cref="IArtifactChecksum" />.
	/// </summary>
	public class IArtifactChecksumHelper
	{
		/// <summary>
		/// TypeDescriptor for <see cref="IArtifactChecksum" />.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor" /> for <see cref="IArtifactChecksum" />.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if ((_typeDescriptor == null))
				{
					// The field is set before the self-reference below reads TypeDescriptor, so
					// that read returns this instance instead of entering the build again.
					_typeDescriptor = new TypeDescriptor(typeof(IArtifactChecksum));
					_typeDescriptor.XsdName = "IArtifactChecksum";
					_typeDescriptor.QualifiedName = "ArtifactChecksum";
					_typeDescriptor.Description = "This meta-class provides the ability to associate a checksum with a given artifact identified by its URI.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor's own entry comes first, followed by five inherited interface
					// descriptors from other helpers.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "ChecksumValue";
					propertyDescriptor.XsdName = "CHECKSUM-VALUE";
					propertyDescriptor.QualifiedName = "ArtifactChecksum.checksumValue";
					propertyDescriptor.Description = "This attributes carries the serialized checksum of the corresponding artifact.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "Uri";
					propertyDescriptor1.XsdName = "URI";
					propertyDescriptor1.QualifiedName = "ArtifactChecksum.uri";
					propertyDescriptor1.Description = "This attribute represents the URI of the artifact on which the checksum shall be computed.";
					propertyDescriptor1.LowerMultiplicity = 0;
					propertyDescriptor1.UpperMultiplicity = 1;
					// Uri is the only property here flagged as an identity contributor;
					// ChecksumValue carries no such flag. Neither property gets an element type
					// descriptor, and both allow zero or one value.
					propertyDescriptor1.IsIdentityContributor = true;
					propertyDescriptor1.LifeCycleStatus = "valid";
				}
				// Returns the cached instance built on the first read.
				return _typeDescriptor;
			}
		}
	}
}
