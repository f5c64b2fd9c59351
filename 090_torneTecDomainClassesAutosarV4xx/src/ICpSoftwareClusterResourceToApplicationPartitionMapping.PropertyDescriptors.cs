/*
 * Builds the metadata that describes the mapping interface: its XML element name, qualified name,
 * description, and its two reference properties with their XML names and reference types. The
 * descriptor is created on first read of TypeDescriptor and kept in a static field.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using HL = torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptorHelper;

namespace torneTec.DomainClasses.Autosar.V4xx
{
	public partial interface ICpSoftwareClusterResourceToApplicationPartitionMapping
	{
		new IApplicationPartitionObjectRef ApplicationPartitionRef { get; }
		new ICpSoftwareClusterResourceObjectRef ResourceRef { get; }
	}

	public partial class ICpSoftwareClusterResourceToApplicationPartitionMappingHelper
	{
		/// <summary>
		/// Null until TypeDescriptor is first read; it then holds the descriptor built there.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				// The descriptor is built only while the field is still null, so every later read
				// returns that same object.
				if (_typeDescriptor == null)
				{
					_typeDescriptor = HL.CreateTypeDescriptor(typeof(ICpSoftwareClusterResourceToApplicationPartitionMapping));
					_typeDescriptor.XsdName = "CP-SOFTWARE-CLUSTER-RESOURCE-TO-APPLICATION-PARTITION-MAPPING";
					_typeDescriptor.QualifiedName = "CpSoftwareClusterResourceToApplicationPartitionMapping";
					_typeDescriptor.Description = "This meta class maps a Software Cluster resource to an Application Partition to restrict the usage.";
					// Each AddProperty call passes the property name, its XML element name, a
					// description and the reference type, followed by two false flags that are
					// passed through unchanged.
					new HL(_typeDescriptor)
						.AddProperty("ApplicationPartitionRef", "APPLICATION-PARTITION-REF", "The Application Partition mapped.", typeof(IApplicationPartitionObjectRef), false, false)
						.AddProperty("ResourceRef", "RESOURCE-REF", "The partially mapped CP Software Cluster resource", typeof(ICpSoftwareClusterResourceObjectRef), false, false);
				}
				return _typeDescriptor;
			}
		}
	}
}
