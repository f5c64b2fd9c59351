/*
 * Lazily builds and caches the descriptor for the LIN configuration entry interface, a schedule
 * table entry that names the target of a LIN assignment. The descriptor realizes itself, the
 * schedule table entry interface and the base object interface. It declares two optional single
 * references: one to a slave controller and one to a slave configuration identity. Each reference
 * is typed through its own reference helper. The descriptions note that the two references cover
 * the same target, and that the controller reference may be left out when the slave configuration
 * one is present. Nothing in this code enforces that rule.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinConfigurationEntryHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Must stay the first step of the build. Every later read of this helper's
                    // TypeDescriptor, including the self-reference, relies on the field already
                    // being non-null.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinConfigurationEntry));
                    _typeDescriptor.XsdName = "ILinConfigurationEntry";
                    _typeDescriptor.QualifiedName = "LinConfigurationEntry";
                    _typeDescriptor.Description = "A ScheduleTableEntry which contains LIN specific assignments.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Returns the half-built instance from the field, so the descriptor lists
                    // itself as a realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinConfigurationEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IScheduleTableEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    // Property descriptors are appended in this order, so the controller reference
                    // comes before the slave configuration reference in the collection.
                    IPropertyDescriptor propertyDescriptorAssignedControllerRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorAssignedControllerRef.Name = "AssignedControllerRef";
                    propertyDescriptorAssignedControllerRef.XsdName = "ASSIGNED-CONTROLLER-REF";
                    propertyDescriptorAssignedControllerRef.QualifiedName = "LinConfigurationEntry.assignedController";
                    propertyDescriptorAssignedControllerRef.Description = "The LIN slaves controller who is target of this assignment. Optional in case LinConfigurationEntry.assignedLinSlaveConfig exists.";
                    // Reading the slave reference helper may build that descriptor now, if nothing
                    // has asked for it yet.
                    propertyDescriptorAssignedControllerRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinSlaveObjectRefHelper.TypeDescriptor);
                    // Both bounds together make the controller reference optional and
                    // single-valued. This matches its description, which allows it to be absent
                    // when the slave configuration reference exists.
                    propertyDescriptorAssignedControllerRef.LowerMultiplicity = 0;
                    propertyDescriptorAssignedControllerRef.UpperMultiplicity = 1;
                    propertyDescriptorAssignedControllerRef.LifeCycleStatus = "valid";
                    // This second reference gets the same 0..1 bounds. Neither reference is
                    // required by the descriptor itself.
                    IPropertyDescriptor propertyDescriptorAssignedLinSlaveConfigRef = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptorAssignedLinSlaveConfigRef.Name = "AssignedLinSlaveConfigRef";
                    propertyDescriptorAssignedLinSlaveConfigRef.XsdName = "ASSIGNED-LIN-SLAVE-CONFIG-REF";
                    propertyDescriptorAssignedLinSlaveConfigRef.QualifiedName = "LinConfigurationEntry.assignedLinSlaveConfig";
                    propertyDescriptorAssignedLinSlaveConfigRef.Description = "The LIN slave that is target of this assignment. Please note that this reference is redundant to the assignedController reference. In an Ecu Extract of the LinMaster the LinSlave Ecus shall not be available. The information that is described here is necessary in the ECU Extract for the configuration of the LinMaster.";
                    // Typed through the slave configuration identity reference helper rather than
                    // the slave reference helper used by the controller property.
                    propertyDescriptorAssignedLinSlaveConfigRef.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.ILinSlaveConfigIdentObjectRefHelper.TypeDescriptor);
                    propertyDescriptorAssignedLinSlaveConfigRef.LowerMultiplicity = 0;
                    propertyDescriptorAssignedLinSlaveConfigRef.UpperMultiplicity = 1;
                    propertyDescriptorAssignedLinSlaveConfigRef.LifeCycleStatus = "valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
