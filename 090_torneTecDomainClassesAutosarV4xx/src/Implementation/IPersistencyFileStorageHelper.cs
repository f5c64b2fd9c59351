/*
 * Builds, once and on first access, a metadata descriptor for the IPersistencyFileStorage
 * interface: its XSD and qualified names, a description, a lifecycle status, the interface
 * descriptors it realizes and one property descriptor. The static TypeDescriptor getter is the
 * only entry point. It fills a cached static field and returns that same instance on every later
 * call. Building it reads the TypeDescriptor getters of other helper classes, so the first access
 * also triggers their lazy construction.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public class IPersistencyFileStorageHelper
	{
		/// <summary>
		/// Cache for the descriptor. It is null until the first get, and after that this class
		/// never reassigns it.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is assigned before any list is filled. Because of that, the
					// self-reference Add(TypeDescriptor) and any helper that calls back into this
					// getter during construction see a non-null field and get this same, partly
					// built instance instead of entering this block again.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyFileStorage));
					_typeDescriptor.XsdName = "IPersistencyFileStorage";
					_typeDescriptor.QualifiedName = "PersistencyFileStorage";
					_typeDescriptor.Description = "This meta-class comes with the ability to define a collection of single files (directory) that creates the deployment-side counterpart to a [ARMetaClass{PortPrototype}] typed by a [ARMetaClass{PersistencyFileStorageInterface}].";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realizing interface types
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyDeploymentHelper.TypeDescriptor);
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
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// Realizing properties
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Files holds items of the IPersistencyFile type. It is optional and
					// unbounded, because the lower bound is 0 and the upper bound is int.MaxValue,
					// so a storage with no files or with any number of files fits this
					// description.
					propertyDescriptor.Name = "Files";
					propertyDescriptor.XsdName = "FILES";
					propertyDescriptor.QualifiedName = "PersistencyFileStorage.file";
					propertyDescriptor.Description = "This aggregation represents the collection of files aggregated by the PersistencyFileStorage.";
					propertyDescriptor.TypeDescriptors.Add(IPersistencyFileHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
