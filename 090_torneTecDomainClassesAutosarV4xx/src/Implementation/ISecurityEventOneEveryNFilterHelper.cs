/*
 * Builds, on first read, a single metadata descriptor for the ISecurityEventOneEveryNFilter
 * interface and hands the same cached instance back on every later read. The getter sets the
 * type's names and status, links the descriptors of the interfaces it realizes by reading their
 * helpers' TypeDescriptor properties, and registers its one property, N. Callers only need to read
 * TypeDescriptor, and no setup call has to come first.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ISecurityEventOneEveryNFilterHelper {
        /// <summary>
        /// Stays null until the first read of TypeDescriptor. From then on it holds the one shared
        /// descriptor, so every caller sees the same object and any later change made to it.
        /// </summary>
        static private torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        static public torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor {
            get {
                if (_typeDescriptor is null) {
                    // The field is assigned before the interface and property lists are filled.
                    // The TypeDescriptor read inside this block then finds it non-null and returns
                    // this same half-built instance instead of re-entering the getter without end.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.ISecurityEventOneEveryNFilter));
                    _typeDescriptor.XsdName = @"ISecurityEventOneEveryNFilter";
                    _typeDescriptor.QualifiedName = @"SecurityEventOneEveryNFilter";
                    _typeDescriptor.Description = @"This meta-class represents the configuration of a sampling (i.e. every n-th event is sampled) filter for security events.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "candidate";
                    // Realized interfaces:
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Each ancestor helper's TypeDescriptor is itself lazy, so the first pass
                    // through these lines builds the whole chain of ancestor descriptors in this
                    // order.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAbstractSecurityEventFilterHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Properties:
                                var this_N_PropertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                                // N gets no entry in TypeDescriptors, unlike the reference
                                // properties in the neighbouring helpers. Its bounds are 0 and 1,
                                // so a filter may leave it unset.
                                this_N_PropertyDescriptor.Name = @"N";
                                this_N_PropertyDescriptor.XsdName = @"N";
                                this_N_PropertyDescriptor.QualifiedName = @"SecurityEventOneEveryNFilter.n";
                                this_N_PropertyDescriptor.Description = @"This attribute represents the configuration of the sampling filter, i.e. it configures the parameter ""n"" that controls how many events (n-1) shall be dropped after a sampled event until a new sample is created. [LifeCycleStatus = CANDIDATE!!!]";
                                this_N_PropertyDescriptor.LowerMultiplicity = 0;
                                this_N_PropertyDescriptor.UpperMultiplicity = 1;
                                this_N_PropertyDescriptor.LifeCycleStatus = "candidate";
                }
                return _typeDescriptor;
            }
        }
    }
}
