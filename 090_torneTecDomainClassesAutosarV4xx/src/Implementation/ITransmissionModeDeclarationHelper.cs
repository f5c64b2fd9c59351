/*
 * Lazily creates and caches the descriptor for the ITransmissionModeDeclaration interface, which
 * has life cycle status "valid". It realizes itself and IAutosarObject. Five properties are added
 * in this order: ModeDrivenFalseConditions, ModeDrivenTrueConditions, TransmissionModeConditions,
 * TransmissionModeFalseTiming and TransmissionModeTrueTiming. The three condition properties are
 * unbounded lists. The two timing properties are single optional values, and both are typed by the
 * descriptor from ITransmissionModeTimingHelper. Building this descriptor reads the getters of
 * ITransmissionModeTimingHelper, ITransmissionModeConditionHelper and the helper for mode-driven
 * conditions, which may cause those descriptors to be built in turn.
 */
namespace torneTec.DomainClasses.Autosar.V4xx.Implementation
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.Foundation.Implementation;

    public class ITransmissionModeDeclarationHelper
    {
        private static ITypeDescriptor _typeDescriptor;
        public static ITypeDescriptor TypeDescriptor
        {
            get
            {
                if (_typeDescriptor == null)
                {
                    // Stored in the field before being filled. The self-reference just below, and
                    // any nested lookup reached while the helpers named here are read, then get
                    // this object and do not re-enter construction.
                    _typeDescriptor= new TypeDescriptor(typeof(ITransmissionModeDeclaration));
                    _typeDescriptor.XsdName="ITransmissionModeDeclaration";
                    _typeDescriptor.QualifiedName="TransmissionModeDeclaration";
                    _typeDescriptor.Description="AUTOSAR COM provides the possibility to define two different TRANSMISSION MODES (True and False) for each I-PDU. As TransmissionMode selector the signal content can be evaluated via transmissionModeCondition (implemented directly in the COM module) or mode conditions can be defined with the modeDrivenTrueCondition or modeDrivenFalseCondition (evaluated by BswM and invoking Com_SwitchIpduTxMode COM API). If modeDrivenTrueCondition and modeDrivenFalseCondition are defined they shall never evaluate to true both at the same time. The mixing of Transmission Mode Switch via API and signal value is not allowed.";
                    _typeDescriptor.IsInterface=true;
                    _typeDescriptor.LifeCycleStatus="valid";
                    // Because the field is already set, this call returns the descriptor being
                    // built, which registers itself as a realized interface.
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(ITransmissionModeDeclarationHelper.TypeDescriptor);
                    _typeDescriptor.RealizedInterfaceDescriptors.Add(IAutosarObjectHelper.TypeDescriptor);
                    // The properties are appended one after another, so their order in
                    // PropertyDescriptors follows the order of these blocks.
                    IPropertyDescriptor propertyDescriptor_5 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_5.Name="ModeDrivenFalseConditions";
                    propertyDescriptor_5.XsdName="MODE-DRIVEN-FALSE-CONDITIONS";
                    propertyDescriptor_5.QualifiedName="TransmissionModeDeclaration.modeDrivenFalseCondition";
                    propertyDescriptor_5.Description="Defines the trigger for the Com_SwitchIpduTxMode Transmission Mode switch. Only if all defined modeDrivenFalseConditions evaluate to true (AND associated) the transmissionModeFalseTiming shall be activated. modeDrivenTrueCondition and modeDrivenFalseCondition shall never evaluate to true both at the same time.";
                    // Both the mode-driven false list and the mode-driven true list use the same
                    // element type descriptor, from IModeDrivenTransmissionModeConditionHelper.
                    propertyDescriptor_5.TypeDescriptors.Add(IModeDrivenTransmissionModeConditionHelper.TypeDescriptor);
                    propertyDescriptor_5.LowerMultiplicity=0;
                    // Bounds of 0 to Int32.MaxValue make this an optional list with no practical
                    // limit. The same bounds apply to the true-condition list and the
                    // transmission-mode-condition list.
                    propertyDescriptor_5.UpperMultiplicity=Int32.MaxValue;
                    propertyDescriptor_5.LifeCycleStatus="valid";
                    IPropertyDescriptor propertyDescriptor_6 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_6.Name="ModeDrivenTrueConditions";
                    propertyDescriptor_6.XsdName="MODE-DRIVEN-TRUE-CONDITIONS";
                    propertyDescriptor_6.QualifiedName="TransmissionModeDeclaration.modeDrivenTrueCondition";
                    propertyDescriptor_6.Description="Defines the trigger for the Com_SwitchIpduTxMode Transmission Mode switch. Only if all defined modeDrivenTrueConditions evaluate to true (AND associated) the transmissionModeTrueTiming shall be activated. modeDrivenTrueCondition and modeDrivenFalseCondition shall never evaluate to true both at the same time.";
                    // Same element type and bounds as the false-condition list above. Only the
                    // names and the description differ.
                    propertyDescriptor_6.TypeDescriptors.Add(IModeDrivenTransmissionModeConditionHelper.TypeDescriptor);
                    propertyDescriptor_6.LowerMultiplicity=0;
                    propertyDescriptor_6.UpperMultiplicity=Int32.MaxValue;
                    propertyDescriptor_6.LifeCycleStatus="valid";
                    // The element type here comes from ITransmissionModeConditionHelper. Its
                    // getter, when read, also reads the data-filter and signal-mapping helpers.
                    IPropertyDescriptor propertyDescriptor_7 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_7.Name="TransmissionModeConditions";
                    propertyDescriptor_7.XsdName="TRANSMISSION-MODE-CONDITIONS";
                    propertyDescriptor_7.QualifiedName="TransmissionModeDeclaration.transmissionModeCondition";
                    propertyDescriptor_7.Description="The Transmission Mode Selector evaluates the conditions for a subset of signals and decides which transmission mode should be used. In case only one transmission mode is used there is no need for the \"TransmissionModeCondition\" and its sub-structure. In case the transmission mode shall be switched using the COM-API \"Com_SwitchIpduTxMode\" there is no need for the \"TransmissionModeCondition\" and its sub-structure.";
                    // Adding this type descriptor triggers construction of the
                    // transmission-mode-condition descriptor if it has not been built yet.
                    propertyDescriptor_7.TypeDescriptors.Add(ITransmissionModeConditionHelper.TypeDescriptor);
                    propertyDescriptor_7.LowerMultiplicity=0;
                    propertyDescriptor_7.UpperMultiplicity=Int32.MaxValue;
                    propertyDescriptor_7.LifeCycleStatus="valid";
                    IPropertyDescriptor propertyDescriptor_8 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_8.Name="TransmissionModeFalseTiming";
                    propertyDescriptor_8.XsdName="TRANSMISSION-MODE-FALSE-TIMING";
                    propertyDescriptor_8.QualifiedName="TransmissionModeDeclaration.transmissionModeFalseTiming";
                    propertyDescriptor_8.Description="Timing Specification if the COM Transmission Mode is false. The Transmission Mode Selector is defined to be false, if all Conditions evaluate to false.";
                    // The false timing and the true timing both point to the same
                    // ITransmissionModeTiming descriptor. That helper's getter is read here first.
                    propertyDescriptor_8.TypeDescriptors.Add(ITransmissionModeTimingHelper.TypeDescriptor);
                    propertyDescriptor_8.LowerMultiplicity=0;
                    propertyDescriptor_8.UpperMultiplicity=1;
                    propertyDescriptor_8.LifeCycleStatus="valid";
                    IPropertyDescriptor propertyDescriptor_9 = _typeDescriptor.PropertyDescriptors.AddNew();
                    propertyDescriptor_9.Name="TransmissionModeTrueTiming";
                    propertyDescriptor_9.XsdName="TRANSMISSION-MODE-TRUE-TIMING";
                    propertyDescriptor_9.QualifiedName="TransmissionModeDeclaration.transmissionModeTrueTiming";
                    propertyDescriptor_9.Description="Timing Specification if the COM Transmission Mode is true. The Transmission Mode Selector is defined to be true, if at least one Condition evaluates to true.";
                    // The second read of ITransmissionModeTimingHelper.TypeDescriptor returns the
                    // cached instance from the first read, so both timing properties share one
                    // descriptor object.
                    propertyDescriptor_9.TypeDescriptors.Add(ITransmissionModeTimingHelper.TypeDescriptor);
                    propertyDescriptor_9.LowerMultiplicity=0;
                    propertyDescriptor_9.UpperMultiplicity=1;
                    propertyDescriptor_9.LifeCycleStatus="valid";
                }
                return _typeDescriptor;
            }
        }
    }
}
