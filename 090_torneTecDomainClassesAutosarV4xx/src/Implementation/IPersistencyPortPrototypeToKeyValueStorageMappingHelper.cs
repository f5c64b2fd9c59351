/*
 * Lazily builds and caches the metadata descriptor for the
 * IPersistencyPortPrototypeToKeyValueStorageMapping interface. It mirrors the file storage mapping
 * helper. The realized interface list includes the deployment mapping descriptor, which carries
 * the port prototype and process references. The one property declared here is an optional
 * reference to a key-value storage.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPersistencyPortPrototypeToKeyValueStorageMappingHelper
	{
		#region TypeDescriptor
		#region Field
		/// <summary>
		/// Null until the first read; afterwards it is the shared descriptor returned to every
		/// caller.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor = null;
		#endregion

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor"/> of this class.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			get 
			{
				if (_typeDescriptor == null)
				{
					// The field is set before it is filled, which lets the self-reference below
					// resolve without recursion.
					_typeDescriptor = new TypeDescriptor(typeof(IPersistencyPortPrototypeToKeyValueStorageMapping));

					_typeDescriptor.XsdName = "IPersistencyPortPrototypeToKeyValueStorageMapping";
					_typeDescriptor.QualifiedName = "PersistencyPortPrototypeToKeyValueStorageMapping";
					_typeDescriptor.Description = @"This meta-class represents the ability to define a mapping between a PortPrototype and a key-value storage.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#region IAutosarObject
					// Because the field is non-null by now, this read returns the same object and
					// adds it to its own list.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Builds the deployment mapping descriptor on first use. This descriptor
					// thereby realizes it instead of repeating its two reference properties.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyPortPrototypeToDeploymentMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableExclusivePackageElementHelper.TypeDescriptor);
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
					#endregion

					#region "KeyValueStorageRef"
					// Declares the single property specific to this mapping; the rest is reached
					// through the realized interfaces.
					IPropertyDescriptor keyValueStorageRef = _typeDescriptor.PropertyDescriptors.AddNew();
					keyValueStorageRef.Name = "KeyValueStorageRef";
					keyValueStorageRef.XsdName = "KEY-VALUE-STORAGE-REF";
					keyValueStorageRef.QualifiedName = "PersistencyPortPrototypeToKeyValueStorageMapping.keyValueStorage";
					keyValueStorageRef.Description =
        @"This reference represents the mapped key-value storage.";
					#region TypeDescriptors
					keyValueStorageRef.TypeDescriptors.Add(IPersistencyKeyValueStorageObjectRefHelper.TypeDescriptor);
					#endregion
					// 0 to 1 means the key-value storage reference may be absent and appears at
					// most once.
					keyValueStorageRef.LowerMultiplicity = 0;
					keyValueStorageRef.UpperMultiplicity = 1;
					keyValueStorageRef.LifeCycleStatus = "valid";
					#endregion
				}
				return _typeDescriptor;
			}

		}//TypeDescriptor
		#endregion
	}//IPersistencyPortPrototypeToKeyValueStorageMappingHelper
}//namespace
