/*
 * Lazily builds and caches the descriptor for IPersistencyInterface, which the file storage
 * interface helper lists among its realized interfaces. It records names, a description, the
 * port-interface, classifier, packageable and referrable descriptors it realizes plus itself, and
 * five property descriptors. The first read fills the cached field, and every later read returns
 * that object unchanged. Reading it also builds the three redundancy item descriptors used by
 * RedundancyHandlings.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;

	public class IPersistencyInterfaceHelper
	{
		/// <summary>
		/// Shared static cache, null until the getter first runs.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// Assigned before the lists are filled, so the self-reference
					// Add(TypeDescriptor) below returns this instance instead of re-entering the
					// null branch.
					_typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IPersistencyInterface));
					_typeDescriptor.XsdName = "IPersistencyInterface";
					_typeDescriptor.QualifiedName = "PersistencyInterface";
					_typeDescriptor.Description = "This meta-class provides the abstract ability to define a PortInterface for the support of persistency use cases.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";

					// Realizing interface types
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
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
					// ContractVersion is an optional single value. No type descriptor is attached
					// to it, so only its name, multiplicity and status describe it.
					propertyDescriptor.Name = "ContractVersion";
					propertyDescriptor.XsdName = "CONTRACT-VERSION";
					propertyDescriptor.QualifiedName = "PersistencyInterface.contractVersion";
					propertyDescriptor.Description = "This attribute represents the contract version that is used to determine whether the Persistency configuration experienced structural changes and is also used for the check for data type compatibility.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					// Each property starts with AddNew and rebinds the local variable. The order
					// of PropertyDescriptors follows these blocks: ContractVersion,
					// MinimumSustainedSize, Redundancy, RedundancyHandlings, UpdateStrategy.
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// MinimumSustainedSize is an optional single value (0..1), and its description
					// gives the unit as bytes.
					propertyDescriptor.Name = "MinimumSustainedSize";
					propertyDescriptor.XsdName = "MINIMUM-SUSTAINED-SIZE";
					propertyDescriptor.QualifiedName = "PersistencyInterface.minimumSustainedSize";
					propertyDescriptor.Description = "The value of this attribute represents the minimum size (unit: bytes) required at design time for the enclosing PersistencyInterface.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// Redundancy is a single optional value (0..1). It is separate from
					// RedundancyHandlings below, which is a list.
					propertyDescriptor.Name = "Redundancy";
					propertyDescriptor.XsdName = "REDUNDANCY";
					propertyDescriptor.QualifiedName = "PersistencyInterface.redundancy";
					propertyDescriptor.Description = "This attribute represents a requirement towards the redundancy of storage.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// RedundancyHandlings accepts three item types: CRC, hash and M-out-of-N
					// redundancy. Each is added as its own entry in TypeDescriptors. The list may
					// be empty or unbounded (0 to int.MaxValue). Reading those three getters here
					// also triggers construction of their descriptors.
					propertyDescriptor.Name = "RedundancyHandlings";
					propertyDescriptor.XsdName = "REDUNDANCY-HANDLINGS";
					propertyDescriptor.QualifiedName = "PersistencyInterface.redundancyHandling";
					propertyDescriptor.Description = "This aggregation represents the chosen approaches to handle redundancy for the various use cases implemented by subclasses";
					propertyDescriptor.TypeDescriptors.Add(IPersistencyRedundancyCrcHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IPersistencyRedundancyHashHelper.TypeDescriptor);
					propertyDescriptor.TypeDescriptors.Add(IPersistencyRedundancyMOutOfNHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					propertyDescriptor.LifeCycleStatus = "valid";
					propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					// UpdateStrategy applies to the interface as a whole. It shares its XSD name
					// with the one on IPersistencyInterfaceElement and is told apart by the
					// qualified name.
					propertyDescriptor.Name = "UpdateStrategy";
					propertyDescriptor.XsdName = "UPDATE-STRATEGY";
					propertyDescriptor.QualifiedName = "PersistencyInterface.updateStrategy";
					propertyDescriptor.Description = "This attribute can be used to specify the update strategy of the respective PersistencyInterface as a whole.";
					propertyDescriptor.LowerMultiplicity = 0;
					propertyDescriptor.UpperMultiplicity = 1;
					propertyDescriptor.LifeCycleStatus = "valid";
				}
				return _typeDescriptor;
			}
		}
	}
}
