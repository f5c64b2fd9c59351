/*
 * Lazily builds the shared descriptor for ITimingClock, an element realizing the identifiable,
 * referrable and variation point descriptors, with one collection of conditional global time
 * domain references. That property is marked splittable and carries a split key and a latest
 * binding time, giving consumers of the descriptor its variant handling details.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation {
    
    public class ITimingClockHelper {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if ((_typeDescriptor == null)) {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ITimingClock));
                    _typeDescriptor.XsdName = "ITimingClock";
                    _typeDescriptor.QualifiedName = "TimingClock";
                    _typeDescriptor.Description = @"Provides an abstract model of a timing extensions time base.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    // The property name is plural while its qualified name keeps the singular role
                    // platformTimeBase.
                    torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor PlatformTimeBases = _typeDescriptor.PropertyDescriptors.AddNew();
                    PlatformTimeBases.Name = "PlatformTimeBases";
                    PlatformTimeBases.XsdName = "PLATFORM-TIME-BASES";
                    PlatformTimeBases.QualifiedName = "TimingClock.platformTimeBase";
                    PlatformTimeBases.Description = @"Refers to a physical time base reference on the respective platform level

This property was modified due to atpVariation (DirectedAssociationPattern).";
                    PlatformTimeBases.TypeDescriptors.Add(IGlobalTimeDomainRefConditionalHelper.TypeDescriptor);
                    // Bounds 0 and int.MaxValue: a clock may list no platform time bases or any
                    // number of them.
                    PlatformTimeBases.LowerMultiplicity = 0;
                    PlatformTimeBases.UpperMultiplicity = int.MaxValue;
                    // IsSplitable and Splitkey go together: the key lists two comma-separated
                    // paths, the referenced global time domain and the variation point short
                    // label, that together identify an item of this collection.
                    PlatformTimeBases.IsSplitable = true;
                    PlatformTimeBases.Splitkey = "platformTimeBase.globalTimeDomain, platformTimeBase.variationPoint.shortLabel";
                    // The binding time is stored as the plain string postBuild; nothing here
                    // checks it against a set of allowed values.
                    PlatformTimeBases.LatestBindingTime = "postBuild";
                    PlatformTimeBases.LifeCycleStatus = @"valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
