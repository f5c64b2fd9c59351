/*
 * Lazily builds and caches the ITypeDescriptor for the IAssignFrameId interface. It sets the names
 * and description, four realized interface descriptors including its own, and two properties: an
 * optional reference to a LIN frame triggering and a MessageId value marked as removed. The first
 * read of TypeDescriptor builds it, and later reads return the cached instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper describing the IAssignFrameId interface.
    /// </summary>
    public class IAssignFrameIdHelper
    {
        /// <summary>
        /// Null until the first read, then the shared descriptor returned by every call.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor of the IAssignFrameId interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigned before the lists are filled, so that reading TypeDescriptor on the
                    // self-reference line returns this object instead of building again.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAssignFrameId));
                    _typeDescriptor.XsdName = "IAssignFrameId";
                    _typeDescriptor.QualifiedName = "AssignFrameId";
                    _typeDescriptor.Description = "Schedule entry for an Assign Frame Id master request.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    // The self-entry is followed by the LIN configuration entry, schedule table
                    // entry and base object descriptors.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        prototype.Name = "AssignedFrameTriggeringRef";
                        prototype.XsdName = "ASSIGNED-FRAME-TRIGGERING-REF";
                        prototype.QualifiedName = "AssignFrameId.assignedFrameTriggering";
                        prototype.Description = "The frame whose identifier is set by this assignment.";
                        // This is the one element type allowed for this reference.
                        prototype.TypeDescriptors.Add(ILinFrameTriggeringObjectRefHelper.TypeDescriptor);
                        prototype.LowerMultiplicity = 0;
                        prototype.UpperMultiplicity = 1;
                        prototype.LifeCycleStatus = "valid";
                    }
                    {
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        // MessageId stays registered among the property descriptors. Only its
                        // LifeCycleStatus of "removed" sets it apart from the valid
                        // AssignedFrameTriggeringRef.
                        prototype.Name = "MessageId";
                        prototype.XsdName = "MESSAGE-ID";
                        prototype.QualifiedName = "AssignFrameId.messageId";
                        prototype.Description = "MessageId of the referenced frame. [LifeCycleStatus = REMOVED!!!]";
                        // No element type descriptor is attached here, unlike the reference
                        // property above.
                        prototype.LowerMultiplicity = 0;
                        prototype.UpperMultiplicity = 1;
                        prototype.LifeCycleStatus = "removed";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
