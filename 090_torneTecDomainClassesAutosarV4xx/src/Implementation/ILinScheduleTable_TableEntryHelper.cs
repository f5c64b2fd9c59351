/*
 * Lazily builds the descriptor for the choice interface that groups the element types allowed as
 * LIN schedule table entries. It declares no properties. The getter fills in the names, a
 * description listing the valid entry kinds, and three realized interfaces. It then returns the
 * cached instance on this read and every later one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ILinScheduleTable_TableEntryHelper
    {


        private  static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;

        /// <summary>
        /// The <see cref="TypeDescriptor"/> describes the ILinScheduleTable_TableEntry type in <see cref="Foundation.ITypeDescriptor">TypeDescriptors</see> and <see cref="Foundation.IPropertyDescriptor">PropertyDescriptors</see>. 
        /// It is designed for automatically building and generating the type hierarchy and the corresponding classes instances. 
        /// See <see cref="Foundation.Implementation.DomainFactory"/> for details.
        /// </summary> 
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // The descriptor is stored before the realized-interface list, so the
                    // self-read a few lines down resolves to it.
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(ILinScheduleTable_TableEntry));
                    _typeDescriptor.XsdName = "ILinScheduleTable_TableEntry";
                    // Unlike the other descriptors here, QualifiedName repeats the XsdName,
                    // including the interface prefix.
                    _typeDescriptor.QualifiedName = "ILinScheduleTable_TableEntry";
                    _typeDescriptor.Description = @"Interface for the elements in a choice collection. Valid element types are:     ApplicationEntry     AssignFrameId     AssignFrameIdRange     AssignNad     ConditionalChangeNad     DataDumpEntry     FreeFormat     SaveConfigurationEntry     UnassignFrameId";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    // Besides itself and the base object interface, it realizes the general
                    // schedule-table-entry interface from IScheduleTableEntryHelper.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                }
                return _typeDescriptor;
            }
        }
    }
}
