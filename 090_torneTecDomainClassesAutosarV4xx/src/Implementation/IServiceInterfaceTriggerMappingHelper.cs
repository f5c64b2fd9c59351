/*
 * Builds, once per process, the metadata descriptor for the IServiceInterfaceTriggerMapping
 * interface and hands it out through a static property. The first read of TypeDescriptor creates
 * the descriptor and sets its names and description. It then links the descriptor to the
 * interfaces it realizes by reading each helper's own TypeDescriptor property, and appends two
 * property descriptors for the source and target trigger references. Later reads return the
 * instance cached in the static field.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IServiceInterfaceTriggerMappingHelper
    {
        /// <summary>
        /// Cached descriptor: null until the first read of TypeDescriptor, then the one instance
        /// that every later read returns.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Gets the type descriptor of the interface IServiceInterfaceTriggerMapping.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only the first read takes this branch. Once the field is set, the whole build
                // below is skipped and the same object is returned.
                if (_typeDescriptor == null)
                {
                    // The field is assigned before anything is added to it. Any read of
                    // TypeDescriptor made during the build, including the one a few lines below,
                    // sees a non-null field and returns this partly built instance instead of
                    // starting the build again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IServiceInterfaceTriggerMapping));
                    _typeDescriptor.XsdName = "IServiceInterfaceTriggerMapping";
                    _typeDescriptor.QualifiedName = "ServiceInterfaceTriggerMapping";
                    _typeDescriptor.Description = "This meta-class allows to define a mapping between triggers of ServiceInterfaces that are mapped to each other by the ServiceInterfaceMapping.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Reading this helper's own property re-enters the getter, finds the field
                    // already set and gets back the instance under construction, so the descriptor
                    // lists itself as the first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceTriggerMappingHelper.TypeDescriptor);
                    // The remaining entries come from other helpers' TypeDescriptor properties,
                    // each of which builds its own descriptor on first read. They are stored in
                    // the order added here, from the element mapping interface through to the
                    // variation point interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IServiceInterfaceElementMappingHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                    // AddNew creates a property descriptor inside this type's collection and
                    // returns it, so the settings that follow fill in an entry that is already
                    // registered.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor1.Name = "SourceTriggerRef";
                    propertyDescriptor1.XsdName = "SOURCE-TRIGGER-REF";
                    propertyDescriptor1.QualifiedName = "ServiceInterfaceTriggerMapping.sourceTrigger";
                    propertyDescriptor1.Description = "Reference to a trigger that is contained in the source ServiceInterface.";
                    // The allowed type of this reference is given by the trigger object reference
                    // descriptor.
                    propertyDescriptor1.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerObjectRefHelper.TypeDescriptor);
                    // Lower 0 and upper 1 make the source trigger reference optional and single:
                    // an instance holds either none or one.
                    propertyDescriptor1.LowerMultiplicity = 0;
                    propertyDescriptor1.UpperMultiplicity = 1;
                    propertyDescriptor1.LifeCycleStatus = "valid";
                    // The target property mirrors the source one, with the same reference type and
                    // the same 0..1 multiplicity; only the names and description differ.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor2.Name = "TargetTriggerRef";
                    propertyDescriptor2.XsdName = "TARGET-TRIGGER-REF";
                    propertyDescriptor2.QualifiedName = "ServiceInterfaceTriggerMapping.targetTrigger";
                    propertyDescriptor2.Description = "Reference to a trigger that is contained in the target ServiceInterface.";
                    propertyDescriptor2.TypeDescriptors.Add(global::torneTec.DomainClasses.Autosar.V4xx.Implementation.ITriggerObjectRefHelper.TypeDescriptor);
                    propertyDescriptor2.LowerMultiplicity = 0;
                    propertyDescriptor2.UpperMultiplicity = 1;
                    propertyDescriptor2.LifeCycleStatus = "valid";
                }
                // Every read after the first returns this cached object, so a change a caller
                // makes to it is seen by all later readers.
                return _typeDescriptor;
            }
        }
    }
}
