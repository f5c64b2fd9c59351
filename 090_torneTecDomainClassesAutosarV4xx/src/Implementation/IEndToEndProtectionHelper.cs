/*
 * Builds the cached metadata descriptor for the end-to-end protection interface on first request.
 * That descriptor declares a single profile property and two lists of protection targets. Each
 * property names its value type by reading another helper's TypeDescriptor, so the first read here
 * also builds the description, ISignalIPdu and variable-prototype descriptors if they don't exist
 * yet. The protection-set helper in turn pulls this descriptor in, so reading the set's descriptor
 * builds this chain as well. All three properties are splittable and carry a split key.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	using torneTec.DomainClasses.Autosar.Foundation;
	using torneTec.DomainClasses.Autosar.Foundation.Implementation;

	/// <summary>
	/// Has only static members; the descriptor is reached through the class.
	/// </summary>
	public class IEndToEndProtectionHelper
	{
		/// <summary>
		/// Stays null until the first read of TypeDescriptor, then holds the one shared descriptor.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;
		public static ITypeDescriptor TypeDescriptor
		{
			get
			{
				if (_typeDescriptor == null)
				{
					// type description
					_typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEndToEndProtection));
					_typeDescriptor.XsdName = "IEndToEndProtection";
					_typeDescriptor.QualifiedName = "EndToEndProtection";
					_typeDescriptor.Description = "This meta-class represents the ability to describe a particular end to end protection.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "obsolete";

					// meta-inheritance
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					// Together with the self-entry above, the realized-interface list ends up with
					// seven entries, self first. Each helper read here builds its own descriptor
					// on demand.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);

					// property descriptions
					IPropertyDescriptor property = null;

					// EndToEndProfile
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "EndToEndProfile";
					property.XsdName = "END-TO-END-PROFILE";
					property.QualifiedName = "EndToEndProtection.endToEndProfile";
					property.Description = "This represents the particular EndToEndDescription. [LifeCycleStatus = OBSOLETE!!!]";
					// Reading the description helper here creates that descriptor the first time,
					// so this descriptor always refers to a fully built one.
					property.TypeDescriptors.Add(IEndToEndDescriptionHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = 1;
					property.IsSplitable = true;
					// The split key for the single-valued profile is one path. The two list
					// properties below use two comma-separated paths each.
					property.Splitkey = "endToEndProfile";
					property.LifeCycleStatus = "obsolete";

					// EndToEndProtectionISignalIPdus
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "EndToEndProtectionISignalIPdus";
					property.XsdName = "END-TO-END-PROTECTION-I-SIGNAL-I-PDUS";
					property.QualifiedName = "EndToEndProtection.endToEndProtectionISignalIPdu";
					property.Description = "Defines to which ISignalIPdu - ISignalGroup pair this EndToEndProtection shall apply. In case several ISignalGroups are used to transport the data (e.g. fan-out in the RTE) there may exist several EndToEndProtectionISignalIPdu definitions. [LifeCycleStatus = OBSOLETE!!!]";
					property.TypeDescriptors.Add(IEndToEndProtectionISignalIPduHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = int.MaxValue;
					property.IsSplitable = true;
					// The key pairs the element with its variation point's short label, so a split
					// can tell apart entries that differ only in variation point.
					property.Splitkey = "endToEndProtectionISignalIPdu, endToEndProtectionISignalIPdu.variationPoint.shortLabel";
					// The preCompileTime binding time is set only on the two list properties that
					// carry variation-point keys, not on the profile.
					property.LatestBindingTime = "preCompileTime";
					property.LifeCycleStatus = "obsolete";

					// EndToEndProtectionVariablePrototypes
					property = _typeDescriptor.PropertyDescriptors.AddNew();
					property.Name = "EndToEndProtectionVariablePrototypes";
					property.XsdName = "END-TO-END-PROTECTION-VARIABLE-PROTOTYPES";
					property.QualifiedName = "EndToEndProtection.endToEndProtectionVariablePrototype";
					property.Description = "Defines to which VariableDataPrototypes in the roles of one sender and one or more receivers this EndToEndprotection applies. It shall be possible to aggregate several EndToEndProtectionVariablePrototype in case additional hierarchical decompositions are introduced subsequently. In this case one particular PortPrototype is split into multiple PortPrototypes and connectors, all representing the same data entity. Caveat: The E2E wrapper approach involves technologies that are not subjected to the AUTOSAR standard and is superseded by the superior E2E transformer approach (which is fully standardized by AUTOSAR). Hence, new projects (without legacy constraints due to carry-over parts) shall use the fully standardized E2E transformer approach. [LifeCycleStatus = OBSOLETE!!!]";
					property.TypeDescriptors.Add(IEndToEndProtectionVariablePrototypeHelper.TypeDescriptor);
					property.LowerMultiplicity = 0;
					property.UpperMultiplicity = int.MaxValue;
					property.IsSplitable = true;
					// This key uses the prototype's shortLabel, which the variable-prototype
					// helper marks as an identity contributor.
					property.Splitkey = "endToEndProtectionVariablePrototype.shortLabel, endToEndProtectionVariablePrototype.variationPoint.shortLabel";
					property.LatestBindingTime = "preCompileTime";
					property.LifeCycleStatus = "obsolete";
				}
				// Later reads return the same object without rebuilding it.
				return _typeDescriptor;
			}
		}
	}
}
