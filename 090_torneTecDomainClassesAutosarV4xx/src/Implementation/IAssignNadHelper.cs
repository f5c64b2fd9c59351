/*
 * Lazily builds and caches the ITypeDescriptor for the IAssignNad interface. It gets the same
 * realized interfaces as the other LIN schedule entry helpers here and a single optional NewNad
 * property. The first read of TypeDescriptor constructs it, and later reads return the cached
 * object.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    /// <summary>
    /// Helper describing the IAssignNad interface.
    /// </summary>
    public class IAssignNadHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        /// <summary>
        /// TypeDescriptor of the IAssignNad interface.
        /// </summary>
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The field is set before the self-reference below reads TypeDescriptor, so
                    // that read returns this object rather than rebuilding.
                    _typeDescriptor = new Foundation.Implementation.TypeDescriptor(typeof(IAssignNad));
                    _typeDescriptor.XsdName = "IAssignNad";
                    _typeDescriptor.QualifiedName = "AssignNad";
                    _typeDescriptor.Description = "Schedule entry for an Assign NAD master request.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";

                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);

                    {
                        var prototype = _typeDescriptor.PropertyDescriptors.AddNew();
                        // This is the only property of this descriptor. It carries no element type
                        // descriptor and allows zero or one value.
                        prototype.Name = "NewNad";
                        prototype.XsdName = "NEW-NAD";
                        prototype.QualifiedName = "AssignNad.newNad";
                        prototype.Description = "The newly assigned NAD value.";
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
