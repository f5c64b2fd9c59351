/*
 * Builds once, on first read, the descriptor for IMcFunctionDataRefSetContent and caches it in a
 * static field. The descriptor lists itself and the base object descriptor as realized interfaces,
 * then declares two open-ended reference collections: one to flat-map entries and one to
 * McDataInstance objects. Both are marked splitable, and each split key matches the last segment
 * of its property's QualifiedName.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Interface Implementation

    public class IMcFunctionDataRefSetContentHelper
    {
        #region Accessors

        /// <summary>
        /// Provides access to the  TypeDescriptor.
        /// </summary>
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is assigned before the self-add, so the TypeDescriptor read there
                    // returns this instance instead of rebuilding.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(IMcFunctionDataRefSetContent));
                    _typeDescriptor.XsdName = @"IMcFunctionDataRefSetContent";
                    _typeDescriptor.QualifiedName = @"McFunctionDataRefSet";
                    _typeDescriptor.Description = @"This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // Inherited Interface Descriptions.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Only the base object descriptor is realized besides itself; the
                    // variation-point base is added by the conditional descriptor, not here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // ---------
                    // Property FlatMapEntryRefs
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyFlatmapentry = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyFlatmapentry.Name = @"FlatMapEntryRefs";
                    propertyFlatmapentry.XsdName = @"FLAT-MAP-ENTRY-REFS";
                    propertyFlatmapentry.QualifiedName = @"McFunctionDataRefSet.flatMapEntry";
                    propertyFlatmapentry.Description = @"Refers to an entry in a FlatMap that is part of the set, for example a calibration parameter or measured variable.";
                    propertyFlatmapentry.TypeDescriptors.Add(IFlatInstanceDescriptorObjectRefHelper.TypeDescriptor);
                    // Bounds of 0 to int.MaxValue allow an empty or arbitrarily long list of
                    // flat-map references.
                    propertyFlatmapentry.LowerMultiplicity = 0;
                    propertyFlatmapentry.UpperMultiplicity = int.MaxValue;
                    propertyFlatmapentry.IsSplitable = true;
                    // The split key is the segment after the dot in the QualifiedName:
                    // "McFunctionDataRefSet.flatMapEntry" gives "flatMapEntry".
                    propertyFlatmapentry.Splitkey = @"flatMapEntry";
                    propertyFlatmapentry.LifeCycleStatus = @"valid";
                    // ---------
                    // Property McDataInstanceRefs
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyMcdatainstance = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyMcdatainstance.Name = @"McDataInstanceRefs";
                    propertyMcdatainstance.XsdName = @"MC-DATA-INSTANCE-REFS";
                    propertyMcdatainstance.QualifiedName = @"McFunctionDataRefSet.mcDataInstance";
                    propertyMcdatainstance.Description = @"Refers to a data instance within MC support data that is part of the set, i.e. a calibration parameter or measured variable.";
                    // Reading the object-ref helper builds its descriptor, and
                    // IMcDataInstanceHelper's along with it, if they are not yet cached.
                    propertyMcdatainstance.TypeDescriptors.Add(IMcDataInstanceObjectRefHelper.TypeDescriptor);
                    propertyMcdatainstance.LowerMultiplicity = 0;
                    propertyMcdatainstance.UpperMultiplicity = int.MaxValue;
                    propertyMcdatainstance.IsSplitable = true;
                    // Follows the same rule as the other split key:
                    // "McFunctionDataRefSet.mcDataInstance" gives "mcDataInstance".
                    propertyMcdatainstance.Splitkey = @"mcDataInstance";
                    propertyMcdatainstance.LifeCycleStatus = @"valid";
                    // #########
                }
                // Returns the same cached descriptor on every call after the first.
                return _typeDescriptor;
            }
        }

        #endregion
     }

    #endregion Interface Implementation
}
