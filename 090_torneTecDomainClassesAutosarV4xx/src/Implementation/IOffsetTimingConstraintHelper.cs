/*
 * Builds and caches the metadata record for the OffsetTimingConstraint interface. The record holds
 * its XML and qualified names, its description, its lifecycle status, the interfaces it realizes,
 * and four optional single-valued properties. The static TypeDescriptor getter fills the private
 * field on its first call and returns that same instance afterwards, so all callers share one
 * object. Property entries are appended in a fixed sequence: SourceRef, TargetRef, Minimum,
 * Maximum. The types they point at come from other helpers' descriptors, which are read, and
 * possibly built, while this one is being built.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    #region Using Directives





    using torneTec.DomainClasses.Autosar.Foundation;

    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    #endregion

    /// <summary>
    /// Bounds the time offset between the occurrence of two timing events, without requiring a direct functional dependency between the [ARMetaClassRole{source}{OffsetTimingConstraint}] and the [ARMetaClassRole{target}{OffsetTimingConstraint}]. If the [ARMetaClassRole{target}{OffsetTimingConstraint}] event occurs, it is expected to occur earliest with the [ARMetaClassRole{minimum}{OffsetTimingConstraint}], and latest with the [ARMetaClassRole{maximum}{OffsetTimingConstraint}] offset relatively after the occurrence of the [ARMetaClassRole{source}{OffsetTimingConstraint}] event. Note: not every [ARMetaClassRole{source}{OffsetTimingConstraint}] event occurrence shall be followed by a [ARMetaClassRole{target}{OffsetTimingConstraint}] event occurrence. In contrast to [ARMetaClass{LatencyTimingConstraint}], there shall not necessarily be a causal dependency between the [ARMetaClassRole{source}{OffsetTimingConstraint}] and [ARMetaClassRole{target}{OffsetTimingConstraint}] event.
    /// </summary>
    public class IOffsetTimingConstraintHelper 
    {
        /// <summary>
        /// Holds the single shared descriptor. It stays null until TypeDescriptor is first read,
        /// and nothing in this class resets it once it is set.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// Builds the descriptor lazily. Later reads skip the whole block and return the cached
        /// object, so any change a caller makes to the returned descriptor is visible to every
        /// later caller.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Only a null field triggers the build. Because the field is assigned on the very
                // next line, a nested read during the build finds it non-null and does not start a
                // second build.
                if (_typeDescriptor == null)
                {
                    // The field has to be assigned before any RealizedInterfaceDescriptors entry
                    // is added. The self-reference below reads this same property, and with the
                    // field already set it gets back this partly built object instead of
                    // re-entering the build without end.
                    _typeDescriptor = new TypeDescriptor(typeof(IOffsetTimingConstraint));
                    _typeDescriptor.XsdName = "IOffsetTimingConstraint";
                    _typeDescriptor.QualifiedName = "OffsetTimingConstraint";
                    _typeDescriptor.Description = "Bounds the time offset between the occurrence of two timing events, without requiring a direct functional dependency between the [ARMetaClassRole{source}{OffsetTimingConstraint}] and the [ARMetaClassRole{target}{OffsetTimingConstraint}]. If the [ARMetaClassRole{target}{OffsetTimingConstraint}] event occurs, it is expected to occur earliest with the [ARMetaClassRole{minimum}{OffsetTimingConstraint}], and latest with the [ARMetaClassRole{maximum}{OffsetTimingConstraint}] offset relatively after the occurrence of the [ARMetaClassRole{source}{OffsetTimingConstraint}] event. Note: not every [ARMetaClassRole{source}{OffsetTimingConstraint}] event occurrence shall be followed by a [ARMetaClassRole{target}{OffsetTimingConstraint}] event occurrence. In contrast to [ARMetaClass{LatencyTimingConstraint}], there shall not necessarily be a causal dependency between the [ARMetaClassRole{source}{OffsetTimingConstraint}] and [ARMetaClassRole{target}{OffsetTimingConstraint}] event.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Adds the descriptor to its own realized-interface list. The read returns the
                    // object still under construction, so the list holds the descriptor itself as
                    // its first entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IOffsetTimingConstraintHelper.TypeDescriptor);
                    // The remaining entries name the ancestor interfaces. Each Add reads another
                    // helper's TypeDescriptor, which may run that helper's one-time build at this
                    // point.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITimingConstraintHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITraceableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // AddNew creates and appends an empty property entry, which the following
                    // lines fill in field by field. The order of the AddNew calls fixes the order
                    // of PropertyDescriptors.
                    IPropertyDescriptor propertyDescriptorSourceRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorSourceRef.Name = "SourceRef";
                    propertyDescriptorSourceRef.XsdName = "SOURCE-REF";
                    propertyDescriptorSourceRef.QualifiedName = "OffsetTimingConstraint.source";
                    propertyDescriptorSourceRef.Description = "The timing event that the target event is to be synchronized with.";
                    // Source and target take the same event reference descriptor, so the two
                    // properties differ only in name, XML name, qualified name and description.
                    propertyDescriptorSourceRef.TypeDescriptors.Add(ITimingDescriptionEventObjectRefHelper.TypeDescriptor);
                    // A lower bound of 0 and an upper bound of 1 make the source optional and
                    // single-valued. All four properties of this type use the same 0..1 range.
                    propertyDescriptorSourceRef.LowerMultiplicity = 0;
                    propertyDescriptorSourceRef.UpperMultiplicity = 1;
                    propertyDescriptorSourceRef.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorTargetRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorTargetRef.Name = "TargetRef";
                    propertyDescriptorTargetRef.XsdName = "TARGET-REF";
                    propertyDescriptorTargetRef.QualifiedName = "OffsetTimingConstraint.target";
                    propertyDescriptorTargetRef.Description = "The timing event which is expected to occur timely after the source event.";
                    propertyDescriptorTargetRef.TypeDescriptors.Add(ITimingDescriptionEventObjectRefHelper.TypeDescriptor);
                    propertyDescriptorTargetRef.LowerMultiplicity = 0;
                    propertyDescriptorTargetRef.UpperMultiplicity = 1;
                    propertyDescriptorTargetRef.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorMinimum = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorMinimum.Name = "Minimum";
                    propertyDescriptorMinimum.XsdName = "MINIMUM";
                    propertyDescriptorMinimum.QualifiedName = "OffsetTimingConstraint.minimum";
                    propertyDescriptorMinimum.Description = "The mimum offset the target event occurs relatively after the occurrence of the source event.";
                    // Minimum and Maximum are both typed by the multidimensional time descriptor.
                    // Nothing in this descriptor relates the two values to each other; it only
                    // records their type and multiplicity.
                    propertyDescriptorMinimum.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
                    propertyDescriptorMinimum.LowerMultiplicity = 0;
                    propertyDescriptorMinimum.UpperMultiplicity = 1;
                    propertyDescriptorMinimum.LifeCycleStatus = "valid";
                    IPropertyDescriptor propertyDescriptorMaximum = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorMaximum.Name = "Maximum";
                    propertyDescriptorMaximum.XsdName = "MAXIMUM";
                    propertyDescriptorMaximum.QualifiedName = "OffsetTimingConstraint.maximum";
                    propertyDescriptorMaximum.Description = "The maximum offset the target event occurs relatively after the occurrence of the source event.";
                    propertyDescriptorMaximum.TypeDescriptors.Add(IMultidimensionalTimeHelper.TypeDescriptor);
                    propertyDescriptorMaximum.LowerMultiplicity = 0;
                    propertyDescriptorMaximum.UpperMultiplicity = 1;
                    propertyDescriptorMaximum.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
