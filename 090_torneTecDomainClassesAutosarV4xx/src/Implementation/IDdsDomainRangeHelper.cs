/*
 * Lazily builds and caches the metadata descriptor for DdsDomainRange, marked valid. It lists six
 * realized interface descriptors, starting with itself and running through the identifiable and
 * referrable layers to the base object. It describes two optional bounds, Max and Min. The field
 * is assigned first, so the self-reference resolves to the object being built.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.Foundation.Implementation;



#pragma warning disable CS0108

namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IDdsDomainRangeHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Assigning before the realized-interface adds keeps the self-lookup from
                    // recursing.
                    _typeDescriptor = new TypeDescriptor(typeof(IDdsDomainRange));
                    _typeDescriptor.XsdName = "IDdsDomainRange";
                    _typeDescriptor.QualifiedName = "DdsDomainRange";
                    _typeDescriptor.Description = "DDS Domain ID range.";
                    _typeDescriptor.IsInterface = true;
                    // Unlike the candidate QoS descriptors, this type and both of its properties
                    // are marked valid.
                    _typeDescriptor.LifeCycleStatus = "valid";
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IDdsDomainRangeHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IIdentifiableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IMultilanguageReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IReferrableHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarReferrableObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);

                    // Max is added before Min, so the property collection holds them in that
                    // order, upper bound first.
                    IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Max";
                    propertyDescriptor.XsdName = "MAX";
                    propertyDescriptor.QualifiedName = "DdsDomainRange.max";
                    propertyDescriptor.Description = "Upper bound of the DdsDomainRange.";
                    // Each bound is optional and single-valued. The descriptor records the two
                    // bounds as separate properties and sets no relation between them.
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                    // Min repeats the Max pattern with its own names and description.
                    propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor.Name = "Min";
                    propertyDescriptor.XsdName = "MIN";
                    propertyDescriptor.QualifiedName = "DdsDomainRange.min";
                    propertyDescriptor.Description = "Lower bound of the DdsDomainRange.";
                    propertyDescriptor.LowerMultiplicity = 0;
                    propertyDescriptor.UpperMultiplicity = 1;
                    propertyDescriptor.LifeCycleStatus = "valid";

                }
                // Returns the cached descriptor on this and every later read.
                return _typeDescriptor;
            }
        }
    }
}

#pragma warning restore CS0108
