/*
 * Builds once and then reuses a metadata descriptor for the INmCoordinator interface. The
 * descriptor lists only the interface itself and AutosarObject as realized interfaces, not the
 * referrable or identifiable chain used by the cluster descriptors. It defines six properties.
 * Five are optional single values; two of those carry status "removed". The sixth is an unbounded
 * list of references to NmNodes, typed through the NmNode object-reference helper.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    /// <summary>
    /// Provides factory operations for objects of type <see cref="INmCoordinator"/>.
    /// </summary>
    public class INmCoordinatorHelper
    {
        /// <summary>
        /// Holds the single descriptor instance once it is built; null before the first read.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// Gets the <see cref="ITypeDescriptor"/> for <see cref="INmCoordinator"/>.
        /// </summary>
        /// <value>An <see cref="ITypeDescriptor"/> object for the <see cref="INmCoordinator"/> type.</value>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                // Later reads skip construction and return the cached object.
                if (_typeDescriptor == null)
                {
                    // Assigned before the realized interfaces are added, so that reading
                    // INmCoordinatorHelper.TypeDescriptor inside the build returns this object
                    // rather than recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(INmCoordinator));
                    _typeDescriptor.XsdName = @"INmCoordinator";
                    _typeDescriptor.QualifiedName = @"NmCoordinator";
                    _typeDescriptor.Description = @"A NM coordinator is an ECU, which is connected to at least two busses, and where the requirement exists that shutdown of NM of at least two of these busses (also referred to as coordinated busses) has to be performed synchronously.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(INmCoordinatorHelper.TypeDescriptor);
                    // AutosarObject is the only base descriptor listed, so no shortName-based
                    // referrable descriptors are attached to this type.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // Index is a 0..1 scalar property with no element type registered, like the
                    // other scalar properties in this descriptor.
                    IPropertyDescriptor typeDescriptorIndex = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorIndex.Name = @"Index";
                    typeDescriptorIndex.XsdName = @"INDEX";
                    typeDescriptorIndex.QualifiedName = @"NmCoordinator.index";
                    typeDescriptorIndex.Description = @"Identification of the NMCoordinator.";
                    typeDescriptorIndex.LowerMultiplicity = 0;
                    typeDescriptorIndex.UpperMultiplicity = 1;
                    typeDescriptorIndex.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmActiveCoordinator = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmActiveCoordinator.Name = @"NmActiveCoordinator";
                    typeDescriptorNmActiveCoordinator.XsdName = @"NM-ACTIVE-COORDINATOR";
                    typeDescriptorNmActiveCoordinator.QualifiedName = @"NmCoordinator.nmActiveCoordinator";
                    typeDescriptorNmActiveCoordinator.Description = @"Please note that this attribute is obsolete and is no longer supported. It is replaced by the attribute NmCoordinatorRole in NmNode. Old description: This attribute indicates whether a NM Coordinator is an active gateway (true) or a passive gateway (false). [LifeCycleStatus = REMOVED!!!]";
                    typeDescriptorNmActiveCoordinator.LowerMultiplicity = 0;
                    typeDescriptorNmActiveCoordinator.UpperMultiplicity = 1;
                    // Marked "removed" but still added, so the property remains visible in the
                    // metadata with that status.
                    typeDescriptorNmActiveCoordinator.LifeCycleStatus = @"removed";
                    IPropertyDescriptor typeDescriptorNmCoordSyncSupport = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmCoordSyncSupport.Name = @"NmCoordSyncSupport";
                    typeDescriptorNmCoordSyncSupport.XsdName = @"NM-COORD-SYNC-SUPPORT";
                    typeDescriptorNmCoordSyncSupport.QualifiedName = @"NmCoordinator.nmCoordSyncSupport";
                    typeDescriptorNmCoordSyncSupport.Description = @"Switch for enabling NmCoordinatorSync (coordination of nested busses) support.";
                    typeDescriptorNmCoordSyncSupport.LowerMultiplicity = 0;
                    typeDescriptorNmCoordSyncSupport.UpperMultiplicity = 1;
                    typeDescriptorNmCoordSyncSupport.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmGlobalCoordinatorTime = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmGlobalCoordinatorTime.Name = @"NmGlobalCoordinatorTime";
                    typeDescriptorNmGlobalCoordinatorTime.XsdName = @"NM-GLOBAL-COORDINATOR-TIME";
                    typeDescriptorNmGlobalCoordinatorTime.QualifiedName = @"NmCoordinator.nmGlobalCoordinatorTime";
                    // The unit, seconds, appears only in the description; the descriptor sets no
                    // numeric range.
                    typeDescriptorNmGlobalCoordinatorTime.Description = @"This attribute defines the maximum shutdown time (in seconds) of a connected and coordinated NM-Cluster.";
                    typeDescriptorNmGlobalCoordinatorTime.LowerMultiplicity = 0;
                    typeDescriptorNmGlobalCoordinatorTime.UpperMultiplicity = 1;
                    typeDescriptorNmGlobalCoordinatorTime.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmNodeRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmNodeRefs.Name = @"NmNodeRefs";
                    typeDescriptorNmNodeRefs.XsdName = @"NM-NODE-REFS";
                    typeDescriptorNmNodeRefs.QualifiedName = @"NmCoordinator.nmNode";
                    typeDescriptorNmNodeRefs.Description = @"reference to busses (via NmNodes) that are coordinated by the NmCoordinator.";
                    // Elements are NmNode object references, so the coordinator points at existing
                    // nodes instead of holding them.
                    typeDescriptorNmNodeRefs.TypeDescriptors.Add(INmNodeObjectRefHelper.TypeDescriptor);
                    typeDescriptorNmNodeRefs.LowerMultiplicity = 0;
                    // Unbounded reference list; unlike the collections in the NmConfig and
                    // NmCluster descriptors, it sets no split key or binding time.
                    typeDescriptorNmNodeRefs.UpperMultiplicity = int.MaxValue;
                    typeDescriptorNmNodeRefs.LifeCycleStatus = @"valid";
                    IPropertyDescriptor typeDescriptorNmShutdownDelayTimer = _typeDescriptor.PropertyDescriptors.AddNew();
                    typeDescriptorNmShutdownDelayTimer.Name = @"NmShutdownDelayTimer";
                    typeDescriptorNmShutdownDelayTimer.XsdName = @"NM-SHUTDOWN-DELAY-TIMER";
                    typeDescriptorNmShutdownDelayTimer.QualifiedName = @"NmCoordinator.nmShutdownDelayTimer";
                    typeDescriptorNmShutdownDelayTimer.Description = @"Please note that this attribute is obsolete and is no longer supported. Old description: This parameter defines the time in seconds which the NM Coordination algorithm shall delay the release of the referenced cluster. [LifeCycleStatus = REMOVED!!!]";
                    typeDescriptorNmShutdownDelayTimer.LowerMultiplicity = 0;
                    typeDescriptorNmShutdownDelayTimer.UpperMultiplicity = 1;
                    // The second property with status "removed"; the other four properties here
                    // are "valid".
                    typeDescriptorNmShutdownDelayTimer.LifeCycleStatus = @"removed";
                }

                // Returns the descriptor, built either during this call or during an earlier one.
                return _typeDescriptor;
            }
        }
    }
}
