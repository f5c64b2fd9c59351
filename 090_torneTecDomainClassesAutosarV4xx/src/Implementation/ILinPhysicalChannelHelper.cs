/*
 * Creates on demand the descriptor for the LIN physical channel interface. It records the names,
 * the realized interfaces from IPhysicalChannelHelper through the referrable chain to the
 * variation-point interface, and two properties. BusIdleTimeoutPeriod is a single optional value.
 * ScheduleTables is an unbounded, splittable list typed by ILinScheduleTableHelper's descriptor,
 * with postBuild as its latest binding time. After the first read, the same instance comes back
 * from the static field.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinPhysicalChannelHelper
    {


        private  static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The <see cref="TypeDescriptor"/> describes the ILinPhysicalChannel type in <see cref="Foundation.ITypeDescriptor">TypeDescriptors</see> and <see cref="Foundation.IPropertyDescriptor">PropertyDescriptors</see>. 
        /// It is designed for automatically building and generating the type hierarchy and the corresponding classes instances. 
        /// See <see cref="Foundation.Implementation.DomainFactory"/> for details.
        /// </summary> 
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is assigned before the lists are filled, so self-reads and
                    // any path back through other helpers resolve to this object.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinPhysicalChannel));
                    _typeDescriptor.XsdName = "ILinPhysicalChannel";
                    _typeDescriptor.QualifiedName = "LinPhysicalChannel";
                    _typeDescriptor.Description = @"LIN specific attributes to the physicalChannel";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Eight realized interfaces are added. The first is this descriptor, read
                    // through its own getter.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IPhysicalChannelHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IHasVariationPointHelper.TypeDescriptor);
                    #region PropertyDescriptors
                    // A single optional value: bounds 0..1 and no type descriptor attached.
                    var busIdleTimeoutPeriod = _typeDescriptor.PropertyDescriptors.AddNew();
                    busIdleTimeoutPeriod.Name = @"BusIdleTimeoutPeriod";
                    busIdleTimeoutPeriod.XsdName = @"BUS-IDLE-TIMEOUT-PERIOD";
                    busIdleTimeoutPeriod.QualifiedName = @"LinPhysicalChannel.busIdleTimeoutPeriod";
                    busIdleTimeoutPeriod.Description = @"This attribute shall be used to set an idle timeout period for the enclosing LinPhysicalChannel.";
                    busIdleTimeoutPeriod.LowerMultiplicity = 0;
                    busIdleTimeoutPeriod.UpperMultiplicity = 1;
                    busIdleTimeoutPeriod.LifeCycleStatus = "valid";
                    // This second property is the only one in this descriptor with split and
                    // binding-time settings.
                    var scheduleTables = _typeDescriptor.PropertyDescriptors.AddNew();
                    scheduleTables.Name = @"ScheduleTables";
                    scheduleTables.XsdName = @"SCHEDULE-TABLES";
                    scheduleTables.QualifiedName = @"LinPhysicalChannel.scheduleTable";
                    scheduleTables.Description = @"Schedule tables organize the timings of the frames for LIN. atpVariation: If the transmitted frames are variable, the corresponding ScheduleTables shall be variable, too.";
                    // The element type comes from ILinScheduleTableHelper's descriptor.
                    scheduleTables.TypeDescriptors.Add(ILinScheduleTableHelper.TypeDescriptor);
                    scheduleTables.LowerMultiplicity = 0;
                    // A lower bound of 0 with int.MaxValue as the upper bound allows an empty list
                    // or any number of tables.
                    scheduleTables.UpperMultiplicity = int.MaxValue;
                    // Splitting is keyed on each table's shortName together with its variation
                    // point short label, as given in the Splitkey below.
                    scheduleTables.IsSplitable = true;
                    scheduleTables.Splitkey = @"scheduleTable.shortName, scheduleTable.variationPoint.shortLabel";
                    // "postBuild" is recorded as the latest binding time. This fits the
                    // description's note that variable frames need variable schedule tables.
                    scheduleTables.LatestBindingTime = "postBuild";
                    scheduleTables.LifeCycleStatus = "valid";
                    #endregion

                }
                return _typeDescriptor;
            }
        }
    }
}
