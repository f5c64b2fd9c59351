/*
 * Builds once and caches the type descriptor for IEcucInstanceReferenceValue. It realizes itself,
 * the abstract reference value, IEcucIndexableValue, IAutosarObject and IHasVariationPoint, so the
 * first read also builds the indexable value descriptor if nothing has built it yet. It declares
 * one optional ValueIref property whose element type is the IAnyInstanceRef descriptor.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    public class IEcucInstanceReferenceValueHelper
    {
        private static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor _typeDescriptor;
        
        public static torneTec.DomainClasses.Autosar.Foundation.ITypeDescriptor TypeDescriptor
        {
            get
            {
                // The field is assigned before the Add calls, so the self-reference below returns
                // this instance instead of starting another build.
                if ((_typeDescriptor == null))
                {
                    _typeDescriptor = new torneTec.DomainClasses.Autosar.Foundation.Implementation.TypeDescriptor(typeof(torneTec.DomainClasses.Autosar.V4xx.IEcucInstanceReferenceValue));
                    _typeDescriptor.XsdName = "IEcucInstanceReferenceValue";
                    _typeDescriptor.QualifiedName = "EcucInstanceReferenceValue";
                    _typeDescriptor.Description = "InstanceReference representation in the ECU Configuration.";
                    _typeDescriptor.IsInterface = true;
                    _typeDescriptor.LifeCycleStatus = "valid";
                    // Re-entering the getter yields the stored instance, which becomes the first
                    // realized entry.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucAbstractReferenceValueHelper.TypeDescriptor);
                    // Links in the descriptor that declares the optional Index property.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IEcucIndexableValueHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.Foundation.Implementation.IAutosarObjectHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IHasVariationPointHelper.TypeDescriptor);

                    {
                        torneTec.DomainClasses.Autosar.Foundation.IPropertyDescriptor propertyDescriptor = _typeDescriptor.PropertyDescriptors.AddNew();
                        propertyDescriptor.Name = "ValueIref";
                        propertyDescriptor.XsdName = "VALUE-IREF";
                        propertyDescriptor.QualifiedName = "EcucInstanceReferenceValue.value";
                        propertyDescriptor.Description = "InstanceReference representation in the ECU Configuration." +
    " This aggregation contains a variation point although it is not variant. Therefore" +
    ", this variation point shall not exist in models. See constr_2638.";
                        // The XSD name VALUE-IREF differs from the value member in the qualified
                        // name. The element type comes from the IAnyInstanceRef helper.
                        propertyDescriptor.TypeDescriptors.Add(torneTec.DomainClasses.Autosar.V4xx.Implementation.IAnyInstanceRefHelper.TypeDescriptor);
                        // Optional and single-valued: zero or one instance reference.
                        propertyDescriptor.LowerMultiplicity = 0;
                        propertyDescriptor.UpperMultiplicity = 1;
                        propertyDescriptor.LifeCycleStatus = "valid";
                    }
                }
                return _typeDescriptor;
            }
        }
    }
}
