/*
 * Lazily builds and caches the descriptor for the ITransmissionModeCondition interface, which has
 * life cycle status "valid". It realizes itself and IAutosarObject. Two optional single-valued
 * properties follow: DataFilter, typed by the IDataFilter descriptor, and ISignalInIPduRef, typed
 * by the ISignalToIPduMappingObjectRef descriptor. Reading this getter also reads those two
 * helpers' getters.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ITransmissionModeConditionHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Cached in the static field before setup, so a repeated or nested read during
                    // construction returns this instance rather than starting over.
                    _typeDescriptor= new TypeDescriptor(typeof(ITransmissionModeCondition));
                    _typeDescriptor.XsdName="ITransmissionModeCondition";
                    _typeDescriptor.QualifiedName="TransmissionModeCondition";
                    _typeDescriptor.Description="Possibility to attach a condition to each signal within an I-PDU. If at least one condition evaluates to true, TRANSMISSION MODE True shall be used for this I-Pdu. In all other cases, the TRANSMISSION MODE FALSE shall be used.";
                    _typeDescriptor.IsInterface=true;
                    _typeDescriptor.LifeCycleStatus="valid";
                    // This adds the descriptor to its own realized list, because the field is
                    // already set when the getter is re-entered.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransmissionModeConditionHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    IPropertyDescriptor propertyDescriptor_5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_5.Name="DataFilter";
                    propertyDescriptor_5.XsdName="DATA-FILTER";
                    propertyDescriptor_5.QualifiedName="TransmissionModeCondition.dataFilter";
                    propertyDescriptor_5.Description="Possibilities to define conditions";
                    // The allowed value type is fixed by the IDataFilter descriptor. With bounds
                    // 0..1, at most one filter can be present.
                    propertyDescriptor_5.TypeDescriptors.Add(IDataFilterHelper.TypeDescriptor);
                    propertyDescriptor_5.LowerMultiplicity=0;
                    propertyDescriptor_5.UpperMultiplicity=1;
                    propertyDescriptor_5.LifeCycleStatus="valid";
                    IPropertyDescriptor propertyDescriptor_6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_6.Name="ISignalInIPduRef";
                    propertyDescriptor_6.XsdName="I-SIGNAL-IN-I-PDU-REF";
                    propertyDescriptor_6.QualifiedName="TransmissionModeCondition.iSignalInIPdu";
                    propertyDescriptor_6.Description="Reference to a signal to which a condition is attached.";
                    // The property name ends in "Ref" but its qualified name ends in
                    // "iSignalInIPdu". Its element type comes from the
                    // ISignalToIPduMappingObjectRef helper, and it too is limited to 0..1.
                    propertyDescriptor_6.TypeDescriptors.Add(IISignalToIPduMappingObjectRefHelper.TypeDescriptor);
                    propertyDescriptor_6.LowerMultiplicity=0;
                    propertyDescriptor_6.UpperMultiplicity=1;
                    propertyDescriptor_6.LifeCycleStatus="valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
