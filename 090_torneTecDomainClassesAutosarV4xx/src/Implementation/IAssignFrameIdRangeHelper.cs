/*
 * Lazily builds and caches the ITypeDescriptor for the IAssignFrameIdRange interface. It gets the
 * same three inherited interface descriptors as the other LIN schedule entry helpers here, plus
 * its own, along with a FramePids collection and a StartIndex value. The first access constructs
 * and stores the descriptor, and every later access returns that instance.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper describing the IAssignFrameIdRange interface.
    /// </summary>
    public class IAssignFrameIdRangeHelper
    {
        /// <summary>
        /// Per-class cache, null until the getter first runs.
        /// </summary>
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor of the IAssignFrameIdRange interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Cached before the realized interfaces are added, because the next step reads
                    // TypeDescriptor and needs the field already set to avoid endless recursion.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAssignFrameIdRange));
                    _typeDescriptor.XsdName = "IAssignFrameIdRange";
                    _typeDescriptor.QualifiedName = "AssignFrameIdRange";
                    _typeDescriptor.Description = "AssignFrameIdRange generates an assign frame PID range request.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        prototype.Name = "FramePids";
                        prototype.XsdName = "FRAME-PIDS";
                        prototype.QualifiedName = "AssignFrameIdRange.framePid";
                        prototype.Description = "Optional assignment of frame_PID values that are included in the request. The frame_PIDs are ordered.";
                        // Each entry of FramePids is described by the IFramePidHelper descriptor.
                        prototype.TypeDescriptors.Add(IFramePidHelper.TypeDescriptor);
                        prototype.LowerMultiplicity = 0;
                        // Caps the collection at four entries and allows zero, so a request may
                        // carry anywhere from none up to four frame PID values.
                        prototype.UpperMultiplicity = 4;
                        prototype.LifeCycleStatus = "valid";
                    }
                    {
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        prototype.Name = "StartIndex";
                        prototype.XsdName = "START-INDEX";
                        prototype.QualifiedName = "AssignFrameIdRange.startIndex";
                        prototype.Description = "The startIndex sets the index to the first frame to assign a PID.";
                        // StartIndex is optional, and no element type descriptor is added for it.
                        prototype.LowerMultiplicity = 0;
                        prototype.UpperMultiplicity = 1;
                        prototype.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
