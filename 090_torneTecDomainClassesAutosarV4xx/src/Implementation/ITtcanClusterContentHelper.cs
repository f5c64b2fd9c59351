/*
 * Lazily builds and caches the descriptor for the content of a time-triggered CAN cluster. It
 * realizes the abstract CAN cluster content, communication cluster content and object descriptors.
 * It declares three optional scalar properties: the basic cycle length, the network time unit and
 * the operation mode. The conditional cluster helper lists this descriptor among its realized
 * interfaces, so reading that helper first also builds this one.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class ITtcanClusterContentHelper
    {
        static ITypeDescriptor _typeDescriptor;
        
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(ITtcanClusterContent));
                    _typeDescriptor.XsdName = "ITtcanClusterContent";
                    _typeDescriptor.QualifiedName = "TtcanCluster";
                    _typeDescriptor.Description = "This element was generated/modified due to an atpVariation stereotype.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // The field is set before this line, so the nested read returns the descriptor
                    // under construction rather than recursing.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAbstractCanClusterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ICommunicationClusterContentHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // None of the three properties adds an entry to TypeDescriptors, so each is
                    // described only by its names, text, multiplicity and status.
                    IPropertyDescriptor propertyDescriptor_0 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_0.Name = "BasicCycleLength";
                    propertyDescriptor_0.XsdName = "BASIC-CYCLE-LENGTH";
                    propertyDescriptor_0.QualifiedName = "TtcanCluster.basicCycleLength";
                    // The description states the length in NTUs; for example, a length of 1000
                    // means 1000 of the time units given by the Ntu property.
                    propertyDescriptor_0.Description = "Length of a basic-cycle. Unit: NTUs";
                    propertyDescriptor_0.LowerMultiplicity = (int)0;
                    // Each property here uses 0..1, so a cluster may omit any of them or set each
                    // one once.
                    propertyDescriptor_0.UpperMultiplicity = (int)1;
                    propertyDescriptor_0.LifeCycleStatus = "valid";


                    IPropertyDescriptor propertyDescriptor_1 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_1.Name = "Ntu";
                    propertyDescriptor_1.XsdName = "NTU";
                    propertyDescriptor_1.QualifiedName = "TtcanCluster.ntu";
                    // By its description, this value is in seconds and serves as the unit for the
                    // other times, such as the basic cycle length above.
                    propertyDescriptor_1.Description = "Unit measuring all times and providing a constant of the whole network. For level 1, this is always the CAN bit time. Unit: seconds.";
                    propertyDescriptor_1.LowerMultiplicity = (int)0;
                    propertyDescriptor_1.UpperMultiplicity = (int)1;
                    propertyDescriptor_1.LifeCycleStatus = "valid";


                    IPropertyDescriptor propertyDescriptor_2 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_2.Name = "OperationMode";
                    propertyDescriptor_2.XsdName = "OPERATION-MODE";
                    propertyDescriptor_2.QualifiedName = "TtcanCluster.operationMode";
                    // Per the description, true selects time-triggered operation and false selects
                    // event-synchronised time-triggered operation.
                    propertyDescriptor_2.Description = "Possible operation modes True: Time-Triggered False: Event-Synchronised-Time-Triggered";
                    propertyDescriptor_2.LowerMultiplicity = (int)0;
                    propertyDescriptor_2.UpperMultiplicity = (int)1;
                    propertyDescriptor_2.LifeCycleStatus = "valid";

                }               

                // Later reads skip the block above and return this instance, with its properties
                // in the order cycle length, NTU, operation mode.
                return _typeDescriptor;
            }
        }
    }
}
