/*
 * Lazily builds and caches the descriptor for the LIN event triggered frame interface. Its
 * realized interface list runs from itself through LIN frame, frame, packageable, identifiable and
 * referrable levels down to the base object and variation point interfaces. It adds two reference
 * properties. The first is an optional single link to the schedule table that resolves collisions.
 * The second is an unbounded list of links to unconditional frames. The list's description sets
 * rules for the referenced frames: equal length, same checksum model, a reserved first data field,
 * distinct publishers, and not scheduled in the same table. None of these rules is checked in this
 * code. They live only as description text.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinEventTriggeredFrameHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Set first so that both the self-reference and any helper that returns here
                    // while building get this instance.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinEventTriggeredFrame));
                    _typeDescriptor.XsdName = "ILinEventTriggeredFrame";
                    _typeDescriptor.QualifiedName = "LinEventTriggeredFrame";
                    _typeDescriptor.Description = "An event triggered frame is used as a placeholder to allow multiple slave nodes to provide its response. The header of an event triggered frame is transmitted when a frame slot allocated to the event triggered frame is processed. The publisher of an associated unconditional frame shall only transmit the response if at least one of the signals carried in its unconditional frame is updated. The LIN Master discovers and purges collisions with the collisionResolvingScheduleTable. The event controlled frame shall not contain any Pdus.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The self-reference returns the partly filled descriptor from the field.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinEventTriggeredFrameHelper.TypeDescriptor);
                    // Reading the LIN frame helper builds that descriptor if needed. The LIN frame
                    // helper's own list repeats the ancestors that follow here.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFrameHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IFibexElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IPackageableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ICollectableElementHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);
                    // First of the two properties, appended to the collection before the
                    // unconditional frame list.
                    IPropertyDescriptor propertyDescriptorCollisionResolvingScheduleRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorCollisionResolvingScheduleRef.Name = "CollisionResolvingScheduleRef";
                    propertyDescriptorCollisionResolvingScheduleRef.XsdName = "COLLISION-RESOLVING-SCHEDULE-REF";
                    propertyDescriptorCollisionResolvingScheduleRef.QualifiedName = "LinEventTriggeredFrame.collisionResolvingSchedule";
                    propertyDescriptorCollisionResolvingScheduleRef.Description = "Reference to the schedule table, which resolves a collision.";
                    // Typed through the schedule table reference helper, which builds its
                    // descriptor on first access.
                    propertyDescriptorCollisionResolvingScheduleRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinScheduleTableObjectRefHelper.TypeDescriptor);
                    // 0..1 means at most one collision resolving schedule, and none is required.
                    propertyDescriptorCollisionResolvingScheduleRef.LowerMultiplicity = 0;
                    propertyDescriptorCollisionResolvingScheduleRef.UpperMultiplicity = 1;
                    propertyDescriptorCollisionResolvingScheduleRef.LifeCycleStatus = "valid";
                    // Second property, holding the references to the unconditional frames that
                    // share this event triggered slot.
                    IPropertyDescriptor propertyDescriptorLinUnconditionalFrameRefs = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorLinUnconditionalFrameRefs.Name = "LinUnconditionalFrameRefs";
                    propertyDescriptorLinUnconditionalFrameRefs.XsdName = "LIN-UNCONDITIONAL-FRAME-REFS";
                    propertyDescriptorLinUnconditionalFrameRefs.QualifiedName = "LinEventTriggeredFrame.linUnconditionalFrame";
                    propertyDescriptorLinUnconditionalFrameRefs.Description = "A list of slaves can respond to the master request if at least one of the signals carried in its unconditional frame is updated. For each response a LinFrameTriggering and a LinUnconditionalFrame shall be defined. Within a channel a LIN Frame shall be referenced by only one FrameTriggering. This allows a derivation of the identifier of a substituted Frame. The identifier is specified in FrameTriggering element. The Unconditional frames associated with an event triggered frame shall: * have equal length. * use the same checksum model (i.e. mixing LIN 1.x and LIN 2.x frames is not allowed). * reserve the first data field to its protected identifier (even if the associated unconditional frame is scheduled as a unconditional frame in the same or another schedule table). * be published by different slave nodes. * shall not be included directly in the same schedule table as the event triggered frame is scheduled.";
                    // Each element is typed as an unconditional frame reference through that
                    // helper's descriptor.
                    propertyDescriptorLinUnconditionalFrameRefs.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinUnconditionalFrameObjectRefHelper.TypeDescriptor);
                    propertyDescriptorLinUnconditionalFrameRefs.LowerMultiplicity = 0;
                    // int.MaxValue is used as the unbounded upper limit. With the lower bound of
                    // 0, the list may be empty or hold any number of references.
                    propertyDescriptorLinUnconditionalFrameRefs.UpperMultiplicity = int.MaxValue;
                    propertyDescriptorLinUnconditionalFrameRefs.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
