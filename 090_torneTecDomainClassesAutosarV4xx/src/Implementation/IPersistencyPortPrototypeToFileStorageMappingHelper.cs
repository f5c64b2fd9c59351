/*
 * Lazily builds and caches the metadata descriptor for the
 * IPersistencyPortPrototypeToFileStorageMapping interface. It follows the same pattern as the
 * deployment mapping helper: set the static field, fill in names and description, list realized
 * interfaces, then add properties. It lists that deployment mapping descriptor among its realized
 * interfaces and declares one property of its own, an optional reference to a file storage.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IPersistencyPortPrototypeToFileStorageMappingHelper
	{
		#region TypeDescriptor
		#region Field
		/// <summary>
		/// Stays null until the first read of TypeDescriptor, then holds the one shared descriptor.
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
					// Assigned first so the self-reference below returns this object rather than
					// re-entering the build.
					_typeDescriptor = new TypeDescriptor(typeof(IPersistencyPortPrototypeToFileStorageMapping));

					_typeDescriptor.XsdName = "IPersistencyPortPrototypeToFileStorageMapping";
					_typeDescriptor.QualifiedName = "PersistencyPortPrototypeToFileStorageMapping";
					_typeDescriptor.Description = @"This meta-class represents the ability to define a mapping between a collection of files on deployment level to a given [ARMetaClass{PortPrototype}].";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					#region IAutosarObject
					// Returns the descriptor under construction, because the field was set above.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// The first read of the deployment mapping helper builds its descriptor here.
					// PortPrototypeIref and ProcessRef are declared on that descriptor and not
					// again on this one.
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

					#region "FileStorageRef"
					// The only property declared by this descriptor; the others come through the
					// realized interfaces.
					IPropertyDescriptor fileStorageRef = _typeDescriptor.PropertyDescriptors.AddNew();
					fileStorageRef.Name = "FileStorageRef";
					fileStorageRef.XsdName = "FILE-STORAGE-REF";
					fileStorageRef.QualifiedName = "PersistencyPortPrototypeToFileStorageMapping.fileStorage";
					fileStorageRef.Description =
        @"This reference represents the mapped file storage.";
					#region TypeDescriptors
					fileStorageRef.TypeDescriptors.Add(IPersistencyFileStorageObjectRefHelper.TypeDescriptor);
					#endregion
					// Optional and single-valued: 0 to 1 file storage references.
					fileStorageRef.LowerMultiplicity = 0;
					fileStorageRef.UpperMultiplicity = 1;
					fileStorageRef.LifeCycleStatus = "valid";
					#endregion
				}
				return _typeDescriptor;
			}

		}//TypeDescriptor
		#endregion
	}//IPersistencyPortPrototypeToFileStorageMappingHelper
}//namespace
