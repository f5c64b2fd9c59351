/*
 * Lazily builds and caches the descriptor for IE2EProfileCompatibilityProps, a packageable,
 * identifiable element that holds settings for the E2E state machine. Twelve realized interface
 * descriptors are listed, its own first, followed by the design, package, collectable,
 * identifiable, referrable, base object and variation-point descriptors. Two optional
 * single-valued attributes are defined. Their descriptions say that a value of 0, or no value,
 * keeps the older state machine behavior and that 1 enables the newer one. The object-reference
 * helper uses this descriptor as the target type of its Dest property.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IE2EProfileCompatibilityPropsHelper 
    {

        /// <summary>
        /// Cache for the descriptor, null until the first TypeDescriptor read.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if ((_typeDescriptor == null))
                {
                    // Set before the realized-interface list is filled, because the list's first
                    // entry reads this same property and must get this instance back rather than
                    // start the build again.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IE2EProfileCompatibilityProps));
                    _typeDescriptor.XsdName = "IE2EProfileCompatibilityProps";
                    _typeDescriptor.QualifiedName = "E2EProfileCompatibilityProps";
                    _typeDescriptor.Description = "This meta-class collects settings for configuration of the E2E state machine.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The getter returns the instance assigned above, so the descriptor names
                    // itself as its first realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IE2EProfileCompatibilityPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadableDesignElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IUploadablePackageElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.GalroDorElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // E2EProfileCompatibilityProps.combinedNoDataInitCount
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _CombinedNoDataInitCount = _typeDescriptor.PropertyDescriptors.AddNew();
                    _CombinedNoDataInitCount.Name = "CombinedNoDataInitCount";
                    _CombinedNoDataInitCount.XsdName = "COMBINED-NO-DATA-INIT-COUNT";
                    _CombinedNoDataInitCount.QualifiedName = "E2EProfileCompatibilityProps.combinedNoDataInitCount";                    
                    // Per its description, 0 or no value counts counter errors and missing
                    // messages separately for NODATA and INIT, and 1 counts them together. For
                    // example, two errors in NODATA and one in INIT count as 2 and 1 under 0, and
                    // as 3 under 1. Bounds 0..1 allow the case with no value.
                    _CombinedNoDataInitCount.Description = "E2E State machine behavior concerning counting of detected counter errors and missing messages in states NODATA and INIT * value = 0 (false) or not defined: counting of detected counter errors and missing messages in states NODATA and INIT are counted per state separated (Autosar R23-11 or former behavior) * value = 1 (true): counting of detected counter errors and missing messages in states NODATA and INIT are counted in total";
                    _CombinedNoDataInitCount.LowerMultiplicity = 0;
                    _CombinedNoDataInitCount.UpperMultiplicity = 1;
                    _CombinedNoDataInitCount.LifeCycleStatus = "valid";
                    // E2EProfileCompatibilityProps.transitToInvalidExtended
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor _TransitToInvalidExtended = _typeDescriptor.PropertyDescriptors.AddNew();
                    _TransitToInvalidExtended.Name = "TransitToInvalidExtended";
                    _TransitToInvalidExtended.XsdName = "TRANSIT-TO-INVALID-EXTENDED";
                    _TransitToInvalidExtended.QualifiedName = "E2EProfileCompatibilityProps.transitToInvalidExtended";                    
                    // Bounds 0..1 again. No value or 0 keeps the state machine without a direct
                    // NODATA-to-INVALID move, while 1 adds that move and lets counter-related
                    // faults move INIT to INVALID. As with the attribute above, no target type
                    // descriptor is attached.
                    _TransitToInvalidExtended.Description = "E2E State machine behavior concerning transition from NODATA/INIT to INVALID value=0 (false): no direct transition from NODATA to INVALID, no transition from INIT to INVALID due to counter-related faults (Autosar R19-11 or former behavior) value=1 (true): direct transition from NODATA to INVALID covered, transition from INIT to INVALID due to counter-related faults covered (state machine extended)";
                    _TransitToInvalidExtended.LowerMultiplicity = 0;
                    _TransitToInvalidExtended.UpperMultiplicity = 1;
                    _TransitToInvalidExtended.LifeCycleStatus = "valid";
                }

                return _typeDescriptor;
            }
        }
    }
}
