/*
 * Builds the metadata descriptor for the GalroDorSystem type on the first read and caches it in a
 * static field for later callers. The getter sets the XSD and qualified names, the interface flag,
 * and a list of realized interface descriptors taken from other helpers. It then adds thirteen
 * property descriptors, each with an element name, a multiplicity and, for aggregations and
 * references, the descriptor of its element type. Each other helper's TypeDescriptor read here
 * runs that helper's getter during this build, so the first access can pull in a chain of other
 * descriptors.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	/// <summary>
	/// Represents the helper instance for <see cref="GalroDorSystem" />.
	/// </summary>
	public class GalroDorSystemHelper
	{
		/// <summary>
		/// TypeDescriptor for <see cref="GalroDorSystem" />.
		/// </summary>
		private static ITypeDescriptor _typeDescriptor;

		/// <summary>
		/// Gets the <see cref="ITypeDescriptor" /> for <see cref="GalroDorSystem" />.
		/// </summary>
		public static ITypeDescriptor TypeDescriptor
		{
			// The getter both builds and returns the descriptor. The field is only assigned inside
			// the null check, so every read after the first gets the same instance back.
			get
			{
				// A null field means nothing has been built yet. Nothing in this class clears the
				// field once it is set, so later reads go straight to the return.
				if ((_typeDescriptor == null))
				{
					// The field is assigned before any member is filled in, and that order
					// matters. The self-reference added to the realized interfaces below reads
					// TypeDescriptor again, finds the field non-null, and gets this same
					// half-built object back instead of recursing without end.
					_typeDescriptor = new TypeDescriptor(typeof(GalroDorSystem));
					_typeDescriptor.XsdName = "GalroDorSystem";
					_typeDescriptor.QualifiedName = "System";
					// The text, including its begin and end restrict markers for the CP, AP and FO
					// variants, is stored verbatim as one string; nothing here splits it by
					// platform.
					_typeDescriptor.Description = "begin restrict to CP The top level element of the System Description. The System description defines five major elements: Topology, Software, Communication, Mapping and Mapping Constraints. The System element directly aggregates the elements describing the Software, Mapping and Mapping Constraints; it contains a reference to an CYREVIK FIBEX description specifying Communication and Topology. end restrict to CP begin restrict to AP The top level element of the System Description. end restrict to AP begin restrict to FO The top level element of the Abstract Platform System Description. end restrict to FO";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// The descriptor lists itself first among its realized interfaces. This call
					// re-enters the getter and returns the instance assigned above, so the list
					// holds a reference to its own owner.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadableDesignElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IUploadablePackageElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpStructureElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpClassifierHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAtpFeatureHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
					// The fully qualified name pins this to the helper in
					// Foundation.Implementation. An unqualified name is looked up first in the
					// enclosing V4xx.Implementation namespace before the using directives are
					// considered.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					// Each AddNew call creates a property descriptor on this type and returns it
					// for filling in; the numbered variable names only count them in the order
					// they are added.
					IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor.Name = "SystemDocumentations";
					propertyDescriptor.XsdName = "SYSTEM-DOCUMENTATIONS";
					propertyDescriptor.QualifiedName = "System.systemDocumentation";
					propertyDescriptor.Description = "Possibility to provide additional documentation while defining the System. The System documentation can be composed of several chapters.";
					// Chapters are the only element type registered for this list.
					propertyDescriptor.TypeDescriptors.Add(IChapterHelper.TypeDescriptor);
					propertyDescriptor.LowerMultiplicity = 0;
					// A lower bound of 0 with an upper bound of int.MaxValue stands for an
					// optional list with no practical limit, whereas an upper bound of 1 elsewhere
					// marks an optional single value.
					propertyDescriptor.UpperMultiplicity = int.MaxValue;
					// Splitable properties carry a Splitkey of two comma-separated paths: the
					// element's own key (here its shortName) and the shortLabel of its variation
					// point.
					propertyDescriptor.IsSplitable = true;
					propertyDescriptor.Splitkey = "systemDocumentation.shortName, systemDocumentation.variationPoint.shortLabel";
					// LatestBindingTime is a plain string, and only the splitable properties of
					// this descriptor set it. SystemDocumentations, RootSoftwareCompositions and
					// SwClusters use systemDesignTime, while FibexElements,
					// J1939SharedAddressClusters and Mappings use postBuild.
					propertyDescriptor.LatestBindingTime = "systemDesignTime";
					propertyDescriptor.LifeCycleStatus = "valid";
					// Reference lists such as this one get an object-ref element type and
					// unbounded multiplicity, but they are not marked splitable and get no
					// Splitkey or binding time.
					IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor1.Name = "ClientIdDefinitionSetRefs";
					propertyDescriptor1.XsdName = "CLIENT-ID-DEFINITION-SET-REFS";
					propertyDescriptor1.QualifiedName = "System.clientIdDefinitionSet";
					propertyDescriptor1.Description = "Set of Client Identifiers that are used for inter-ECU client-server communication in the System.";
					propertyDescriptor1.TypeDescriptors.Add(IClientIdDefinitionSetObjectRefHelper.TypeDescriptor);
					propertyDescriptor1.LowerMultiplicity = 0;
					propertyDescriptor1.UpperMultiplicity = int.MaxValue;
					propertyDescriptor1.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
					// This property and the other single-valued ones (EcuExtractVersion,
					// PncVectorLength, PncVectorOffset, SystemVersion) attach no element type
					// descriptor and allow zero or one value.
					propertyDescriptor2.Name = "ContainerIPduHeaderByteOrder";
					propertyDescriptor2.XsdName = "CONTAINER-I-PDU-HEADER-BYTE-ORDER";
					propertyDescriptor2.QualifiedName = "System.containerIPduHeaderByteOrder";
					propertyDescriptor2.Description = "Defines the byteOrder of the header in ContainerIPdus.";
					propertyDescriptor2.LowerMultiplicity = 0;
					propertyDescriptor2.UpperMultiplicity = 1;
					propertyDescriptor2.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor3 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor3.Name = "EcuExtractVersion";
					propertyDescriptor3.XsdName = "ECU-EXTRACT-VERSION";
					propertyDescriptor3.QualifiedName = "System.ecuExtractVersion";
					propertyDescriptor3.Description = "Version number of the Ecu Extract.";
					propertyDescriptor3.LowerMultiplicity = 0;
					propertyDescriptor3.UpperMultiplicity = 1;
					propertyDescriptor3.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor4 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor4.Name = "FibexElements";
					propertyDescriptor4.XsdName = "FIBEX-ELEMENTS";
					propertyDescriptor4.QualifiedName = "System.fibexElement";
					propertyDescriptor4.Description = "This property was modified due to atpVariation (DirectedAssociationPattern).";
					// The element type is a conditional reference descriptor. Its Splitkey
					// therefore starts with the referenced fibexElement itself rather than a
					// shortName, followed by the variation point shortLabel.
					propertyDescriptor4.TypeDescriptors.Add(IFibexElementRefConditionalHelper.TypeDescriptor);
					propertyDescriptor4.LowerMultiplicity = 0;
					propertyDescriptor4.UpperMultiplicity = int.MaxValue;
					propertyDescriptor4.IsSplitable = true;
					propertyDescriptor4.Splitkey = "fibexElement.fibexElement, fibexElement.variationPoint.shortLabel";
					propertyDescriptor4.LatestBindingTime = "postBuild";
					propertyDescriptor4.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor5 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor5.Name = "InterpolationRoutineMappingSetRefs";
					propertyDescriptor5.XsdName = "INTERPOLATION-ROUTINE-MAPPING-SET-REFS";
					propertyDescriptor5.QualifiedName = "System.interpolationRoutineMappingSet";
					propertyDescriptor5.Description = "This reference identifies the InterpolationRoutineMappingSets that are relevant in the context of the enclosing System.";
					propertyDescriptor5.TypeDescriptors.Add(IInterpolationRoutineMappingSetObjectRefHelper.TypeDescriptor);
					propertyDescriptor5.LowerMultiplicity = 0;
					propertyDescriptor5.UpperMultiplicity = int.MaxValue;
					propertyDescriptor5.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor6 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor6.Name = "J1939SharedAddressClusters";
					propertyDescriptor6.XsdName = "J-1939-SHARED-ADDRESS-CLUSTERS";
					propertyDescriptor6.QualifiedName = "System.j1939SharedAddressCluster";
					propertyDescriptor6.Description = "Collection of J1939Clusters that share a common address space for the routing of messages.";
					propertyDescriptor6.TypeDescriptors.Add(IJ1939SharedAddressClusterHelper.TypeDescriptor);
					propertyDescriptor6.LowerMultiplicity = 0;
					propertyDescriptor6.UpperMultiplicity = int.MaxValue;
					propertyDescriptor6.IsSplitable = true;
					propertyDescriptor6.Splitkey = "j1939SharedAddressCluster.shortName, j1939SharedAddressCluster.variationPoint.shortLabel";
					propertyDescriptor6.LatestBindingTime = "postBuild";
					propertyDescriptor6.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor7 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor7.Name = "Mappings";
					propertyDescriptor7.XsdName = "MAPPINGS";
					propertyDescriptor7.QualifiedName = "System.mapping";
					propertyDescriptor7.Description = "begin restrict to CP Aggregation of all mapping aspects (mapping of SW components to ECUs, mapping of data elements to signals, and mapping constraints). In order to support OEM / Tier 1 interaction and shared development for one common System this aggregation is atpSplitable and atpVariation. The content of SystemMapping can be provided by several parties using different names for the SystemMapping. This element is not required when the System description is used for a network-only use-case. end restrict to CP begin restrict to AP Aggregation of all mapping aspects relevant in the System Description. end restrict to AP";
					// Mapping entries are typed by the SystemMapping helper's descriptor. Like the
					// other splitable aggregations, they are keyed by shortName plus variation
					// point shortLabel and bound no later than postBuild.
					propertyDescriptor7.TypeDescriptors.Add(ISystemMappingHelper.TypeDescriptor);
					propertyDescriptor7.LowerMultiplicity = 0;
					propertyDescriptor7.UpperMultiplicity = int.MaxValue;
					propertyDescriptor7.IsSplitable = true;
					propertyDescriptor7.Splitkey = "mapping.shortName, mapping.variationPoint.shortLabel";
					propertyDescriptor7.LatestBindingTime = "postBuild";
					propertyDescriptor7.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor8 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor8.Name = "PncVectorLength";
					propertyDescriptor8.XsdName = "PNC-VECTOR-LENGTH";
					propertyDescriptor8.QualifiedName = "System.pncVectorLength";
					propertyDescriptor8.Description = "Length of the partial networking request release information vector (in bytes).";
					propertyDescriptor8.LowerMultiplicity = 0;
					propertyDescriptor8.UpperMultiplicity = 1;
					propertyDescriptor8.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor9 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor9.Name = "PncVectorOffset";
					propertyDescriptor9.XsdName = "PNC-VECTOR-OFFSET";
					propertyDescriptor9.QualifiedName = "System.pncVectorOffset";
					// The description calls the offset a zero-based byte index, but the descriptor
					// stores no numeric range, only the 0..1 multiplicity.
					propertyDescriptor9.Description = "Absolute offset (with respect to the NM-PDU) of the partial networking request release information vector that is defined in bytes as an index starting with 0.";
					propertyDescriptor9.LowerMultiplicity = 0;
					propertyDescriptor9.UpperMultiplicity = 1;
					propertyDescriptor9.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor10 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor10.Name = "RootSoftwareCompositions";
					propertyDescriptor10.XsdName = "ROOT-SOFTWARE-COMPOSITIONS";
					propertyDescriptor10.QualifiedName = "System.rootSoftwareComposition";
					propertyDescriptor10.Description = "begin restrict to CP AP Aggregation of the root software composition, containing all software components in the System in a hierarchical structure. This element is not required when the System description is used for a network-only use-case. atpVariation: The RootSwCompositionPrototype can vary. end restrict to CP AP begin restrict to FO Aggregation of the root software composition, containing all software components in the System in a hierarchical structure. end restrict to FO The upper multiplicity of this role has been increased to * due to resolving an atpVariation stereotype. The previous value was 1.";
					propertyDescriptor10.TypeDescriptors.Add(IRootSwCompositionPrototypeHelper.TypeDescriptor);
					propertyDescriptor10.LowerMultiplicity = 0;
					// With an upper bound of int.MaxValue, the descriptor allows several root
					// compositions, each keyed by its shortName together with its variation point
					// shortLabel.
					propertyDescriptor10.UpperMultiplicity = int.MaxValue;
					propertyDescriptor10.IsSplitable = true;
					propertyDescriptor10.Splitkey = "rootSoftwareComposition.shortName, rootSoftwareComposition.variationPoint.shortLabel";
					propertyDescriptor10.LatestBindingTime = "systemDesignTime";
					propertyDescriptor10.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor11 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor11.Name = "SwClusters";
					propertyDescriptor11.XsdName = "SW-CLUSTERS";
					propertyDescriptor11.QualifiedName = "System.swCluster";
					propertyDescriptor11.Description = "CP Software Clusters of this System This property was modified due to atpVariation (DirectedAssociationPattern).";
					// Like FibexElements, SwClusters holds conditional references. Its Splitkey
					// keys each entry by the referenced cpSoftwareCluster and the variation point
					// shortLabel.
					propertyDescriptor11.TypeDescriptors.Add(ICpSoftwareClusterRefConditionalHelper.TypeDescriptor);
					propertyDescriptor11.LowerMultiplicity = 0;
					propertyDescriptor11.UpperMultiplicity = int.MaxValue;
					propertyDescriptor11.IsSplitable = true;
					propertyDescriptor11.Splitkey = "swCluster.cpSoftwareCluster, swCluster.variationPoint.shortLabel";
					propertyDescriptor11.LatestBindingTime = "systemDesignTime";
					propertyDescriptor11.LifeCycleStatus = "valid";
					IPropertyDescriptor propertyDescriptor12 = _typeDescriptor.PropertyDescriptors.AddNew();
					propertyDescriptor12.Name = "SystemVersion";
					propertyDescriptor12.XsdName = "SYSTEM-VERSION";
					propertyDescriptor12.QualifiedName = "System.systemVersion";
					propertyDescriptor12.Description = "Version number of the System Description.";
					propertyDescriptor12.LowerMultiplicity = 0;
					propertyDescriptor12.UpperMultiplicity = 1;
					propertyDescriptor12.LifeCycleStatus = "valid";
				}
				// Returns the cached instance, whether this read built it or an earlier read did.
				return _typeDescriptor;
			}
		}
	}
}
