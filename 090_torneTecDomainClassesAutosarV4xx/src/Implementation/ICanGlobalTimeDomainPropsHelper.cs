/*
 * Creates and caches the descriptor for the CanGlobalTimeDomainProps interface on the first read
 * of TypeDescriptor. It adds four CRC data-ID list properties, one each for FUP, OFNS, OFS and
 * SYNC messages, to the interfaces it realizes. The getter assigns the cache field before filling
 * it, so the self-reference and any re-entrant read receive the same object. The four properties
 * share one shape: optional, at most 16 entries, flagged as ordered, and with no element type
 * descriptor attached.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ICanGlobalTimeDomainPropsHelper
    {
        /// <summary>
        /// Null until first access, then the single cached descriptor for this type.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the type descriptor to describe the type ICanGlobalTimeDomainProps.
        /// </summary>
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if(_typeDescriptor == null)
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ICanGlobalTimeDomainProps))
                    {
                        XsdName = "ICanGlobalTimeDomainProps",
                        QualifiedName = "CanGlobalTimeDomainProps",
                        Description = "Enables the definition of Can Global Time specific properties.",
                        IsInterface = true,
                        LifeCycleStatus = "valid"
                    };
                    // Self-reference; the getter returns the object already stored in the field
                    // instead of rebuilding it.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Reading the abstract global-time descriptor may trigger its own lazy build
                    // on first use.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractGlobalTimeDomainPropsHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor;
                    // AddNew appends and returns a new entry. The following assignments configure
                    // only that entry until the next AddNew replaces the local.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "FupDataIdLists";
                    propertyDescriptor.XsdName = "FUP-DATA-ID-LISTS";
                    propertyDescriptor.QualifiedName = "CanGlobalTimeDomainProps.fupDataIDList";
                    propertyDescriptor.Description = "The DataIDList for FUP messages to calculate CRC.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    // Bounds 0..16 allow anywhere from an empty list up to sixteen IDs. A
                    // seventeenth entry would fall outside the described range.
                    propertyDescriptor.UpperMultiplicity = 16;
                    // IsOrdered is set true here and on the three lists below, and on no other
                    // property in the helpers shown.
                    propertyDescriptor.IsOrdered = true;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // Same bounds and ordering flag as the FUP list; only the names and
                    // description differ.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "OfnsDataIdLists";
                    propertyDescriptor.XsdName = "OFNS-DATA-ID-LISTS";
                    propertyDescriptor.QualifiedName = "CanGlobalTimeDomainProps.ofnsDataIDList";
                    propertyDescriptor.Description = "The DataIDList for OFNS messages to calculate CRC.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 16;
                    propertyDescriptor.IsOrdered = true;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // Third list with the identical 0..16 ordered shape.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "OfsDataIdLists";
                    propertyDescriptor.XsdName = "OFS-DATA-ID-LISTS";
                    propertyDescriptor.QualifiedName = "CanGlobalTimeDomainProps.ofsDataIDList";
                    propertyDescriptor.Description = "The DataIDList for OFS messages to calculate CRC.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 16;
                    propertyDescriptor.IsOrdered = true;
                    propertyDescriptor.LifeCycleStatus = "valid";
                    // The SYNC list completes the set of four, again 0..16 and ordered.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "SyncDataIdLists";
                    propertyDescriptor.XsdName = "SYNC-DATA-ID-LISTS";
                    propertyDescriptor.QualifiedName = "CanGlobalTimeDomainProps.syncDataIDList";
                    propertyDescriptor.Description = "The DataIDList for SYNC messages to calculate CRC.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 16;
                    propertyDescriptor.IsOrdered = true;
                    propertyDescriptor.LifeCycleStatus = "valid";
                }
                // Returns the descriptor, built on this call or cached from an earlier one.
                return _typeDescriptor;
            }
        }
    }
}
