/*
 * Builds and caches the descriptor of the interface that maps a storage condition to
 * software-component service ports. The descriptor holds thirteen realized-interface entries,
 * starting with its own, and four reference properties. Each property names another helper's
 * descriptor as its type. Because of that, the first read here also reads the getters for the
 * storage-condition reference, the service-dependency reference and two instance-reference types,
 * which builds any of them not yet built. The finished descriptor stays in the static field and is
 * returned unchanged on every later read.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
	public class IDiagnosticStorageConditionPortMappingHelper
	{
		private static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
		public static global::torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
		{
			get
			{
				// Null means the descriptor has not been built yet. If any step below throws, the
				// field keeps the partly built descriptor, and later reads return it without
				// completing it.
				if ((_typeDescriptor is null))
				{
					// Assigning the field before filling the list matters because the first list
					// entry reads this same getter. With the field already set, that read returns
					// the descriptor under construction rather than recursing.
					_typeDescriptor = new global::torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDiagnosticStorageConditionPortMapping));
					_typeDescriptor.XsdName = "IDiagnosticStorageConditionPortMapping";
					_typeDescriptor.QualifiedName = "DiagnosticStorageConditionPortMapping";
					_typeDescriptor.Description = "Defines to which SWC service ports with DiagnosticStorageConditionNeeds the DiagnosticStorageCondition is mapped.";
					_typeDescriptor.IsInterface = true;
					_typeDescriptor.LifeCycleStatus = "valid";
					// After the self-entry, the list is the software-mapping descriptor followed
					// by the same eleven entries, in the same order, that
					// IDiagnosticSwMappingHelper lists after its own: 1 + 1 + 11 = 13.
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticStorageConditionPortMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticSwMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticMappingHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticCommonElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
					_typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
					// Four properties are added one after another, each through its own local. All
					// four have bounds of 0 and 1, so each is optional and appears at most once.
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p = _typeDescriptor.PropertyDescriptors.AddNew();
					p.Name = "DiagnosticStorageConditionRef";
					p.XsdName = "DIAGNOSTIC-STORAGE-CONDITION-REF";
					p.QualifiedName = "DiagnosticStorageConditionPortMapping.diagnosticStorageCondition";
					p.Description = "Reference to the StorageCondition which is mapped to a SWC service port with DiagnosticStorageConditionNeeds.";
					// The type is the storage-condition reference descriptor, not the storage
					// condition itself. That reference descriptor's required Dest property is what
					// names the storage condition.
					p.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IDiagnosticStorageConditionObjectRefHelper.TypeDescriptor);
					p.LowerMultiplicity = 0;
					p.UpperMultiplicity = 1;
					p.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p_1 = _typeDescriptor.PropertyDescriptors.AddNew();
					p_1.Name = "SwcFlatServiceDependencyRef";
					p_1.XsdName = "SWC-FLAT-SERVICE-DEPENDENCY-REF";
					p_1.QualifiedName = "DiagnosticStorageConditionPortMapping.swcFlatServiceDependency";
					p_1.Description = "Reference to a SwcServiceDependencyType that links ServiceNeeds to SWC service ports.";
					// This property points at the service-dependency reference descriptor, while
					// the next two use instance-reference descriptors.
					p_1.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcServiceDependencyObjectRefHelper.TypeDescriptor);
					p_1.LowerMultiplicity = 0;
					p_1.UpperMultiplicity = 1;
					p_1.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p_2 = _typeDescriptor.PropertyDescriptors.AddNew();
					p_2.Name = "SwcServiceDependencyInSystemIref";
					p_2.XsdName = "SWC-SERVICE-DEPENDENCY-IN-SYSTEM-IREF";
					p_2.QualifiedName = "DiagnosticStorageConditionPortMapping.swcServiceDependencyInSystem";
					p_2.Description = "Instance reference to a SwcServiceDependency that links ServiceNeeds to SWC service ports.";
					// The two instance-reference properties differ in their target descriptor:
					// this one takes the in-system form, and the last one takes the in-composition
					// form.
					p_2.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcServiceDependencyInSystemInstanceRefHelper.TypeDescriptor);
					p_2.LowerMultiplicity = 0;
					p_2.UpperMultiplicity = 1;
					p_2.LifeCycleStatus = "valid";
					global::torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor p_3 = _typeDescriptor.PropertyDescriptors.AddNew();
					p_3.Name = "SwcServiceDependencyIref";
					p_3.XsdName = "SWC-SERVICE-DEPENDENCY-IREF";
					p_3.QualifiedName = "DiagnosticStorageConditionPortMapping.swcServiceDependency";
					p_3.Description = "Instance reference to a SwcServiceDependency that links ServiceNeeds to SWC service ports. [LifeCycleStatus = REMOVED!!!]";
					p_3.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ISwcServiceDependencyInCompositionInstanceRefHelper.TypeDescriptor);
					p_3.LowerMultiplicity = 0;
					p_3.UpperMultiplicity = 1;
					// This property is still registered like the others. Code that walks
					// PropertyDescriptors will meet it and can tell it apart only by this
					// "removed" status or by the note in its description.
					p_3.LifeCycleStatus = "removed";
				}
				return _typeDescriptor;
			}
		}
	}
}
