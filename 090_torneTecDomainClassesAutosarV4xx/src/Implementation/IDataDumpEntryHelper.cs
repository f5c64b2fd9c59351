/*
 * Lazily creates and caches the type descriptor for IDataDumpEntry. It registers the type, the LIN
 * configuration entry, the schedule table entry and the base object interfaces as realized, and
 * declares one ordered list of byte values. The first read of TypeDescriptor performs the build,
 * which may also trigger the first builds of the three referenced helpers. Later reads return the
 * same object.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;
using torneTec.DomainClasses.Autosar.V4xx.Implementation;


namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDataDumpEntryHelper
    {
        private static ITypeDescriptor _typeDescriptor;

        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    _typeDescriptor = new TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IDataDumpEntry));
                    _typeDescriptor.XsdName = @"IDataDumpEntry";
                    _typeDescriptor.QualifiedName = @"DataDumpEntry";
                    _typeDescriptor.Description = @"This service is reserved for initial configuration of a slave node by the slave node supplier and the format of this message is supplier specific.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = @"valid";
                    // The field is non-null here, so this self-read yields the partial descriptor
                    // and places the type first in its own realized list.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ILinConfigurationEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IScheduleTableEntryHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    {
                        // ByteValues carries no type descriptor, so the entry records only names,
                        // text, bounds and ordering.
                        IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = @"ByteValues";
                        propertyDescriptor.XsdName = @"BYTE-VALUES";
                        propertyDescriptor.QualifiedName = @"DataDumpEntry.byteValue";
                        propertyDescriptor.Description = @"Supplier specific format.";
                        propertyDescriptor.LowerMultiplicity = 0;
                        // The bounds 0..int.MaxValue allow any number of values, from none upward.
                        propertyDescriptor.UpperMultiplicity = int.MaxValue;
                        // Marks the list as ordered, so element position counts. The unbounded
                        // rule list in IDataConstrHelper leaves this flag unset.
                        propertyDescriptor.IsOrdered = true;
                        propertyDescriptor.LifeCycleStatus = @"valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
