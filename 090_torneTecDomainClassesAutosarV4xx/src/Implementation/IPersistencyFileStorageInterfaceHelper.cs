/*
 * Lazily builds and caches the metadata descriptor for IPersistencyFileStorageInterface: names,
 * description, the chain of realized interface descriptors and two property descriptors. The first
 * read of TypeDescriptor does all the work, and later reads return the cached object. The realized
 * list includes IPersistencyInterfaceHelper.TypeDescriptor, so the first read here also builds
 * that descriptor and everything it pulls in.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public class IPersistencyFileStorageInterfaceHelper
	{
		/// <summary>
		/// Holds the single shared descriptor and stays null until the getter first runs.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// The field is set before the realized-interface list is filled. The self-Add
					// that follows therefore reads back this instance rather than recursing, so
					// the descriptor lists itself first among its realized interfaces.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyFileStorageInterface));
					_typeDescriptor.XsdName = "IPersistencyFileStorageInterface";
					_typeDescriptor.QualifiedName = "PersistencyFileStorageInterface";
					_typeDescriptor.Description = "This meta-class provides the ability to implement a PortInterface for supporting persistency use cases for files.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realizing interface types
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPersistencyInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPortInterfaceHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpTypeHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpBlueprintableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

					// Realizing properties
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// FileElements is an optional, unbounded aggregation (0 to int.MaxValue). Its
					// items are described only by IPersistencyFileElementHelper.TypeDescriptor.
					propertyDescriptor.Name = "FileElements";
					propertyDescriptor.XsdName = "FILE-ELEMENTS";
					propertyDescriptor.QualifiedName = "PersistencyFileStorageInterface.fileElement";
					propertyDescriptor.Description = "This aggregation represents the collection of PersistencyFileStorages in the context of the enclosing PersistencyFileStorageInterface.";
					propertyDescriptor.TypeDescriptors.Add(IPersistencyFileElementHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";
					// AddNew is called again and the local variable is rebound, so the
					// FileElements descriptor keeps its values and the assignments below go to a
					// fresh second entry. Setting these values without AddNew would overwrite
					// FileElements.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// MaxNumberOfFiles is an optional single value (0..1). No type descriptor is
					// attached to it, unlike the aggregation above.
					propertyDescriptor.Name = "MaxNumberOfFiles";
					propertyDescriptor.XsdName = "MAX-NUMBER-OF-FILES";
					propertyDescriptor.QualifiedName = "PersistencyFileStorageInterface.maxNumberOfFiles";
					propertyDescriptor.Description = "This attribute represents the definition of an upper bound for the handling of files at run-time in the context of the enclosing PersistencyFileStorageInterface.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
